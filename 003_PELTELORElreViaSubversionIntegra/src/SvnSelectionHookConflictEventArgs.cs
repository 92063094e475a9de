using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about an object within a selection that has slipped through special test routines in the 
	/// ElreVia core.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnSelectionHookConflictEventArgs : HandledCancelEventArgs
	{
		/// <summary>
		/// Cancel and Handled start false through the parameterless base constructor.
		/// </summary>
		private readonly SvnSelectionVerificationAction _action;
		private readonly ISvnObjectId _conflictingCandidate;
		private readonly string _stRequiringReason;
		private readonly ISvnObjectId _requiresSelection;
		private readonly string _stPreventingReason;
		private readonly ISvnObjectId _preventsSelection;

		/// <summary>
		/// Constructor for internal use by SvnProvider
		/// </summary>
		/// <param name="action">See <see cref="SvnSelectionVerificationAction"/></param>
		/// <param name="conflictingCandidate">Supplementary object canditate that conflicts with the current selection.</param>
		/// <param name="stRequiringReason">Reason for <paramref name="requiresSelection"/> being in the current selection.</param>
		/// <param name="requiresSelection">Object within the current selection, which opens a path to the problematic conflicting candidate.</param>
		/// <param name="stPreventsReason">Reason for <paramref name="preventsSelection"/> being invalid or requiring special action.</param>
		/// <param name="preventsSelection">Object within the candidate set, which is invalid or requires special action.</param>
		public SvnSelectionHookConflictEventArgs(SvnSelectionVerificationAction action, 
			ISvnObjectId conflictingCandidate, string stRequiringReason, ISvnObjectId requiresSelection, string stPreventsReason, ISvnObjectId preventsSelection)
		{
			// Every argument is stored as given; none is null-checked or validated, so any object
			// or reason may be null.
			_action = action;
			_conflictingCandidate = conflictingCandidate;
			// Each reason comes before its object in the parameter list. Both reasons are strings
			// and both objects are ISvnObjectId, so swapped arguments still compile.
			_stRequiringReason = stRequiringReason;
			_requiresSelection = requiresSelection;
			_stPreventingReason = stPreventsReason;
			_preventsSelection = preventsSelection;
		}
	
		/// <summary>
		/// Test that led to a problematic object being found. See <see cref="SvnSelectionVerificationAction"/>
		/// </summary>
		public SvnSelectionVerificationAction Action { get { return _action; } }
		
		/// <summary>
		/// Supplementary object canditate that conflicts with the current selection.
		/// </summary>
		public ISvnObjectId ConflictingCandidate { get { return _conflictingCandidate; } }
		
		/// <summary>
		/// Reason for the <see cref="ObjectRequiringSelection"/> being in the current selection.
		/// </summary>
		public string RequiringReason { get { return _stRequiringReason; } }
		
		/// <summary>
		/// Object within the current selection, which opens a path to the problematic conflicting candidate.
		/// </summary>
		public ISvnObjectId ObjectRequiringSelection { get { return _requiresSelection; } }
		
		/// <summary>
		/// Reason for <see cref="ObjectPreventingSelection"/> being invalid or requiring special action.
		/// </summary>
		public string PreventingReasion { get { return _stPreventingReason; } }
		
		/// <summary>
		/// Object within the candidate set, which is invalid or requires special action.
		/// </summary>
		public ISvnObjectId ObjectPreventingSelection { get { return _preventsSelection; } }
	}
}
