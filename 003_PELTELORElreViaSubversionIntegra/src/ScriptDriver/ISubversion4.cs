using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The scripting object "svn": working set modifications by selection hooks.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISubversion4 : ISubversion3
	{
		event Action<ISelectionModificationArgs> working_set_modified;

		event Action<ISelectionModificationConflictArgs> working_set_modification_conflict;
	}
}
