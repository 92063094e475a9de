using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned object that exists in the working copy.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IExistingVersionedObject2 : IVersionedObject4
	{
		void update(bool recursive, bool omit_externals);

		void update_to(long revision, bool recursive, bool omit_externals);
		void update_to(DateTime revision, bool recursive, bool omit_externals);

		void resolve_conflict(SvnResolution resolution);

		void mark_as_resolved();

		object copied_from { get; }

		object moved_from { get; }
	}
}
