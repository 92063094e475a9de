using System;
using System.ComponentModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert argments about the need to undo versioning operations that have taken place on the
	/// specified ElreVia project object intergace.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnRollbackRequiredEventArgs : HandledEventArgs
	{
		private int _nProjectHandle;
		private Exception[] _reasons;
		
		/// <summary>
		/// Used from within <see cref="VersionProvider"/>
		/// </summary>
		/// <param name="nProjectHandle">The intermediate state of the project object whose changes should be reverted.</param>
		/// <param name="reasons">List of errors.</param>
		public SvnRollbackRequiredEventArgs(int nProjectHandle, Exception[] reasons)
		{
			// The array is kept by reference and not copied, so the creator and readers of Reasons
			// share its elements. It may also be null.
			_nProjectHandle = nProjectHandle;
			_reasons = reasons;
		}
		
		/// <summary>
		/// Project object intergace.
		/// </summary>
		public int ProjectHandle { get { return _nProjectHandle; } }
		
		/// <summary>
		/// List of errors.
		/// </summary>
		public Exception[] Reasons { get { return _reasons; } }
	}
}
