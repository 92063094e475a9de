using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about scheduled checks for external changes on the versioning state of a ElreVia project
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnConcistencyCheckArgs : EventArgs
	{
		/// <summary>
		/// All three values are fixed at construction. The args expose no setters, so subscribers
		/// report results only through Reporter.
		/// </summary>
		private readonly int _nProjectHandle;
		private readonly ISvnCheckReporter _reporter;
		private readonly bool _bIsVersioned;

		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="nProjectHandle">Project being concerned</param>
		/// <param name="bIsVersioned">Flag that indicates where the project has been opened from a repository.</param>
		/// <param name="reporter">Object for reporting results</param>
		public SvnConcistencyCheckArgs(int nProjectHandle, bool bIsVersioned, ISvnCheckReporter reporter)
		{
			_nProjectHandle = nProjectHandle;
			// The reporter is not null-checked, so Reporter may return null.
			_reporter = reporter;
			_bIsVersioned = bIsVersioned;
		}
		
		/// <summary>
		/// Object for reporting to <see cref="SvnPlugin"/>.
		/// </summary>
		public ISvnCheckReporter Reporter { get { return _reporter; } }

		/// <summary>
		/// Project to be checked.
		/// </summary>
		public int ProjectHandle { get { return _nProjectHandle; } }
		
		/// <summary>
		/// Flag that indicates where the project has been opened from a repository.
		/// </summary>
		public bool IsVersioned { get { return _bIsVersioned; } }
	}
}
