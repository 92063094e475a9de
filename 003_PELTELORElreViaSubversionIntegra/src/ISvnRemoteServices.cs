using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Services that talk to repositories without a working copy.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRemoteServices
	{
		/// <summary>
		/// Accepts or denies the URL of <paramref name="args"/> as the location of an existing project.
		/// </summary>
		void CheckUrlForExistingProject(ISvnUrlAcceptFilterArgs args);

		/// <summary>
		/// Accepts or denies the URL of <paramref name="args"/> as the location of a new project.
		/// </summary>
		void CheckUrlForNewProject(ISvnUrlAcceptFilterArgs args);

		/// <summary>
		/// Filter that accepts or denies URLs of externals below the given object.
		/// </summary>
		Action<ISvnUrlAcceptFilterArgs> CheckUrlByParentFactory(ISvnObjectId parentId);
	}
}
