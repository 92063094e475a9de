using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Arguments of a filter that decides whether a URL is accepted.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnUrlAcceptFilterArgs
	{
		/// <summary>
		/// URL to check.
		/// </summary>
		Uri Url { get; }

		/// <summary>
		/// Revision to check the URL at.
		/// </summary>
		ISvnRevision Revision { get; }

		/// <summary>
		/// Accepts the URL.
		/// </summary>
		void Accept();

		/// <summary>
		/// Accepts the URL with a description.
		/// </summary>
		void Accept(string stDescription);

		/// <summary>
		/// Denies the URL for a reason.
		/// </summary>
		void Deny(string stReason);
	}
}
