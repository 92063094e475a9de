/*
 * Members a script sees on an object that was deleted from the working copy. They match the
 * navigation members of an ordinary script object, and svn is typed as the deleted-object
 * extension.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Script object of an object deleted from the working copy.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IDeletedScriptObject : IBaseObject<IDeletedScriptObject>
	{
		IDeletedVersionedObject svn { get; }

		bool is_root { get; }

		Guid type { get; }

		Guid guid { get; }

		IList<Guid> embedded_object_types { get; }

		string get_name(bool resolve_localized_display_name);

		int index { get; }

		bool is_folder { get; }

		/// <summary>
		/// parent is typed object, so a caller has to check its runtime type before using it.
		/// </summary>
		object parent { get; }

		IExtendedObject<IScriptProject> project { get; }

		int handle { get; }

		IList<object> find(params string[] names);

		IList<object> find(string name, bool recursive);

		IList<object> get_children(bool recursive);
	}
}
