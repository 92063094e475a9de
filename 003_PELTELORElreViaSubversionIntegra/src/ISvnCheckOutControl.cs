using System;
using PELTELOR.ElreVia.Core.OnlineHelp;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Configurator for checkout operations.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnCheckOutControl : IHasAssociatedOnlineHelpTopic
	{
		/// <summary>
		/// Event that is fired when value of <see cref="AcceptState"/> changes
		/// </summary>
		event EventHandler AcceptStateChanged;

		/// <summary>
		/// Can user settings be accepted or not?
		/// </summary>
		bool AcceptState { get; }

		/// <summary>
		/// Url of a repository
		/// </summary>
		Uri RepositoryUrl { get; set; }
		
		/// <summary>
		/// Peg revision within the repository referred to by <see cref="RepositoryUrl"/>
		/// </summary>
		ISvnRevision Revision { get; set; }
		
		/// <summary>
		/// Location that will lead to a working copy after the checkout operation has successfully been executed.
		/// </summary>
		ISvnUrlTarget Target { get; set; }
		
		/// <summary>
		/// Path to load the project from
		/// </summary>
		string LocalProjectFilePath { get; set; }
		
		/// <summary>
		/// Name that will be used by project folder and project file
		/// </summary>
		string LocalProjectName { get; set; }
		
		/// <summary>
		/// Prevent existing ElreVia project system data from being overwritten.
		/// </summary>
		bool AsLibrary { get; set; }
		
		/// <summary>
		/// Exclude external objects from a ElreVia project.
		/// </summary>
		bool OmitExternals { get; set; }
		
		/// <summary>
		/// Control diplaying and verifying the value of <see cref="RepositoryUrl"/>.
		/// </summary>
		ISvnRepositoryUrlControl RepositoryUrlControl { get; }
		
		/// <summary>
		/// Outermost <see cref="System.Windows.Forms.Control"/> of this instance.
		/// </summary>
		Control Control { get; }
		
		/// <summary>
		/// Sets the online help topic that will be set within the <see cref="Control"/> and therefore the property page.
		/// </summary>
		/// <param name="topic">Topic within <see cref="Control"/></param>
		/// <param name="keword">Keyword within the help document dialog specified by <paramref name="topic"/></param>
		void SetAssociatedOnlineHelpTopic(string topic = null, string keword = null);
	}
}
