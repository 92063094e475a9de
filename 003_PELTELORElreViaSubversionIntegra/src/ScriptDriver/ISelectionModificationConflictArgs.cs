namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Tells a script about a conflict between selection hooks.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISelectionModificationConflictArgs
	{
		SvnSelectionVerificationAction action { get; }

		object conflicting_candidate { get; }

		string reason_for_selection { get; }

		object object_causing_selection { get; }

		string reason_for_deselection { get; }

		object object_causing_deselection { get; }

		bool handled { get; set; }
	}
}
