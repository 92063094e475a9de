/*
 * Svn extension members a script sees on an object inside a versioned project. They cover added
 * and deleted flags, including externals by URL, and child lookups, where deleted children come
 * from their own method.
 */
using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of an object in a versioned project.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IObjectInVersionedProject2 : IProvidesIsVersioned
	{
		bool is_deleted { get; }

		bool is_added { get; }

		/// <summary>
		/// The six overloads take the URL as a string or a Uri, each with no revision, a revision
		/// number or a date.
		/// </summary>
		void include_external(string stUrl);
		void include_external(string stUrl, long revision);
		void include_external(string stUrl, DateTime revision);
		void include_external(Uri url);
		void include_external(Uri url, long revision);
		void include_external(Uri url, DateTime revision);

		IList<object> get_deleted_children(bool recursive);

		IList<object> get_children(bool recursive);

		IList<object> find(string name, bool recursive);

		IList<object> find(params string[] names);
	}
}
