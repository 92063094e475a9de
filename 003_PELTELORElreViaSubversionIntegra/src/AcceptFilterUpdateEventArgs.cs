using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	///   Alert arguments while feeding back about the asynchrone accept filter's task status and acceptance state
	/// </summary>
	[Core.Components.ReleasedClass]
	public class AcceptFilterUpdateEventArgs : EventArgs
	{
		/// <summary>
		/// Url and revision are not null-checked and may be null.
		/// </summary>
		private readonly Uri _url;
		private readonly ISvnRevision _revision;
		private readonly bool _bInProgress;
		private readonly bool _bAccepted;
		private readonly string _stDescription;

		/// <summary>
		///   Url
		/// </summary>
		public Uri Url { get { return _url; } }
		
		/// <summary>
		///   Url's Revision
		/// </summary>
		public ISvnRevision Revision { get { return _revision; } }

		/// <summary>
		///   Flag if work is in progress
		/// </summary>
		public bool InProgress { get { return _bInProgress; } }
		
		/// <summary>
		///   Flag if url/revision has been accepted
		/// </summary>
		public bool Accepted { get { return _bAccepted; } }
		
		/// <summary>
		///   Description of the current status
		/// </summary>
		public string Description { get { return _stDescription; } }
		
		/// <summary>
		///   Create a new instance of this class
		/// </summary>
		/// <param name="url">Url</param>
		/// <param name="revision">Revision</param>
		/// <param name="bInProgress">Is the task in progress?</param>
		/// <param name="bAccepted"> Is the url/revision accepted</param>
		/// <param name="stDescription">Description of the current status</param>
		public AcceptFilterUpdateEventArgs(Uri url, ISvnRevision revision, bool bInProgress, bool bAccepted, string stDescription)
		{
			// In progress and accepted cannot both be true: a running check is never accepted,
			// while a finished one may be accepted or rejected.
			if (bAccepted & bInProgress)
				throw new ArgumentException("bInProgress and bAccepted are exclusive", "bInProgress");
			_url = url;
			_revision = revision;
			_bAccepted = bAccepted;
			_bInProgress = bInProgress;
			// A null description is stored as an empty string, so Description never returns null.
			_stDescription = stDescription ?? string.Empty;
		}
	}
}
