/*
 * Adds checkout overloads that can open the result as a library. It also adds an offline mode that
 * scripts can read and change only through set_offline_mode.
 */
using System;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The scripting object "svn": checkout as library and offline mode.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISubversion2 : ISubversion
	{
		/// <summary>
		/// These are the same six URL and revision combinations as in ISubversion, each with an
		/// extra as_library flag after omit_externals.
		/// </summary>
		IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, bool as_primary_project, bool omit_externals, bool as_library);
		IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals, bool as_library);
		IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals, bool as_library);
		IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, bool as_primary_project, bool omit_externals, bool as_library);
		IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals, bool as_library);
		IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals, bool as_library);

		/// <summary>
		/// This property has no setter here, so the mode can only be changed through
		/// set_offline_mode.
		/// </summary>
		bool offline_mode { get; }

		/// <summary>
		/// The new mode and bRevalidateLocks are passed together in one call.
		/// </summary>
		void set_offline_mode(bool bMode, bool bRevalidateLocks);
	}
}
