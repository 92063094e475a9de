/*
 * Wraps a hook conflict event for scripts, in which one reason requires a candidate to be selected
 * while another prevents it. The object getters convert ids with Common.CreateObject on every
 * read, without caching. handled writes straight through to the wrapped event arguments.
 */
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
	internal class SelectionModificationConflictArgs : ISelectionModificationConflictArgs
	{
		public SelectionModificationConflictArgs(SvnSelectionHookConflictEventArgs args)
		{
			_args = args;
		}

		public SvnSelectionVerificationAction action
		{
			get { return _args.Action; }
		}
		
		public object conflicting_candidate
		{
			get { return Common.CreateObject(_args.ConflictingCandidate); }
		}
		
		public string reason_for_selection
		{
			get { return _args.RequiringReason; }
		}
		
		public object object_causing_selection
		{
			get { return Common.CreateObject(_args.ObjectRequiringSelection); }
		}
		
		public string reason_for_deselection
		{
			get { return _args.PreventingReasion; }
		}
		
		public object object_causing_deselection
		{
			get { return Common.CreateObject(_args.ObjectPreventingSelection); }
		}
		
		public bool handled
		{
			get { return _args.Handled; }
			// The setter changes the wrapped event arguments themselves, so the same
			// SvnSelectionHookConflictEventArgs instance carries the new value.
			set { _args.Handled = value; }
		}
		
		readonly private SvnSelectionHookConflictEventArgs _args;
	}
}
