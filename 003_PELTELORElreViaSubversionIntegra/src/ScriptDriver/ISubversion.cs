/*
 * The scripting object svn, limited to checkout. Every overload returns the opened project as
 * IExtendedObject<IScriptProject>.
 */
using System;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The scripting object "svn".
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISubversion
	{
		/// <summary>
		/// The overloads pair a URL, given as a string or a Uri, with no revision, a revision
		/// number or a date. The trailing flags choose whether the project becomes primary and
		/// whether externals are left out.
		/// </summary>
		IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, bool as_primary_project, bool omit_externals);
		IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals);
		IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals);
		IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, bool as_primary_project, bool omit_externals);
		IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals);
		IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals);
	}
}
