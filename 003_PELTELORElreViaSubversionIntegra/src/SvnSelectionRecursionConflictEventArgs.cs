using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about an object within a selection that has been selected for recursive processing
	/// while another object of that selection does not have any children for later recursive processing.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnSelectionRecursionConflictEventArgs : HandledCancelEventArgs
	{
		/// <summary>
		/// Both references are stored without null checks, so either property may return null.
		/// </summary>
		private readonly ISvnObjectInfo _requiresRecursion;
		private readonly ISvnObjectInfo _preventsRecursion;

		/// <summary>
		/// Constructor for internal use by SvnProvider
		/// </summary>
		/// <param name="requiresRecursion">Object is selected for recursion</param>
		/// <param name="preventsRecursion">Object prevents recursion in common with requiresRecursion</param>
		public SvnSelectionRecursionConflictEventArgs(ISvnObjectInfo requiresRecursion, ISvnObjectInfo preventsRecursion)
		{
			// Cancel and Handled start false through the parameterless base constructor; only
			// subscribers change them.
			_requiresRecursion = requiresRecursion;
			_preventsRecursion = preventsRecursion;
		}
	
		/// <summary>
		/// The selection member that requires our attention.
		/// </summary>
		public ISvnObjectInfo ObjectRequiringRecursiveProcessing { get { return _requiresRecursion; } }
		
		/// <summary>
		/// The selection member having prevented us.
		/// </summary>
		public ISvnObjectInfo ObjectPreventingRecursiveProcessing { get { return _preventsRecursion; } }
	}
}
