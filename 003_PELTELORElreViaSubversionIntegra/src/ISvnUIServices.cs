namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Services of the user interface.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnUIServices
	{
		/// <summary>
		/// Reporter that writes to the message view under the given title.
		/// </summary>
		ISvnReporter CreateSvnMessageViewReporter(string stTitle);

		/// <summary>
		/// Control to configure a check-out.
		/// </summary>
		ISvnCheckOutControl CreateCheckOutControl();

		/// <summary>
		/// Control to enter a repository URL and a revision.
		/// </summary>
		ISvnRepositoryUrlControl CreateRepositoryUrlControl();
	}
}
