using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Tells a script how selection hooks changed a working set.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISelectionModificationArgs
	{
		SvnSelectionVerificationAction action { get; }

		bool objects_were_removed { get; }

		bool objects_were_added { get; }

		IList<object> original_objects { get; }

		IList<object> removed_objects { get; }

		IList<object> added_objects { get; }

		IList<object> result { get; }
	}
}
