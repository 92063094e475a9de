using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert arguments about a object that has been changed within its repository
	/// </summary>
	[Core.Components.ReleasedClass]
	public class TargetChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Url prior to the alerted change.
		/// </summary>
		public Uri OldUrl { get; private set; }
		
		/// <summary>
		/// Url after the alerted change.
		/// </summary>
		public Uri NewUrl { get; private set; }
		
		/// <summary>
		/// Revision prior to the alerted change.
		/// </summary>
		public ISvnRevision OldRevision { get; private set; }
		
		/// <summary>
		/// Revision after the alerted change.
		/// </summary>
		public ISvnRevision NewRevision { get; private set; }
		
		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="oldUrl">Url prior to the alerted change.</param>
		/// <param name="newUrl">Url after the alerted change.</param>
		/// <param name="oldRevision">Revision prior to the alerted change.</param>
		/// <param name="newRevision">Revision after the alerted change.</param>
		public TargetChangedEventArgs(Uri oldUrl, Uri newUrl, ISvnRevision oldRevision, ISvnRevision newRevision)
		{
			// No argument is checked, so any value may be null, and old and new values may be
			// equal. Private setters keep the instance unchanged after construction.
			OldUrl = oldUrl;
			NewUrl = newUrl;
			OldRevision = oldRevision;
			NewRevision = newRevision;
		}
	}
}
