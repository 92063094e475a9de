namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// The SVN integration: entry point to its services.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnIntegration
	{
		/// <summary>
		/// Services that work on projects and their working copies.
		/// </summary>
		ISvnProjectServices ProjectServices { get; }

		/// <summary>
		/// Services that create and look up ids, revisions and object information.
		/// </summary>
		ISvnCommonServices CommonServices { get; }

		/// <summary>
		/// Services that talk to repositories without a working copy.
		/// </summary>
		ISvnRemoteServices RemoteServices { get; }

		/// <summary>
		/// Services of the user interface.
		/// </summary>
		ISvnUIServices UIServices { get; }

		/// <summary>
		/// Stacks of handlers for the integration's events.
		/// </summary>
		ISvnEventServices EventServices { get; }

		/// <summary>
		/// Cached versioning state of the objects in open projects.
		/// </summary>
		ISvnStatusCache StatusCache { get; }
	}
}
