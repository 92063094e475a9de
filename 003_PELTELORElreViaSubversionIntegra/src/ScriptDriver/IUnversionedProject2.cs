/*
 * Svn extension of a project that is not under version control; a script uses it to import the
 * project into a repository with a message.
 */
using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of an unversioned project: import.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IUnversionedProject2 : IProvidesIsVersioned
	{
		void import_project(string stUrl, string message);
		void import_project(Uri url, string message);

		/// <summary>
		/// These overloads add an SvnVersionInfoMode and take the URL as a string or a Uri.
		/// </summary>
		void import_project(string stUrl, string message, SvnVersionInfoMode version_info_mode);
		void import_project(Uri url, string message, SvnVersionInfoMode version_info_mode);
	}
}
