/*
 * Carries a URL and revision to a URL filter and records the filter's verdict, which
 * IncludeExternal reads back through Accepted and Diagnostics.
 */
using System;
using System.Diagnostics;
using PELTELOR.ElreVia.SubversionIntegration;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
	internal sealed class SvnUrlAcceptFilterArgs : ISvnUrlAcceptFilterArgs
	{
		readonly private Uri _url;
		readonly private ISvnRevision _revision;

		/// <summary>
		/// Starts false, so a filter that never calls Accept rejects the URL; the last Accept or
		/// Deny call decides the outcome.
		/// </summary>
		internal bool Accepted;
		internal string Diagnostics = string.Empty;

		public Uri Url
		{
			get { return _url; }
		}

		public ISvnRevision Revision
		{
			get { return _revision; }
		}

		internal SvnUrlAcceptFilterArgs(Uri url, ISvnRevision revision)
		{
			Debug.Assert(!Accepted);
			Debug.Assert(url != null);
			Debug.Assert(revision != null);
			_url = url;
			_revision = revision;
		}
		
		public void Accept()
		{
			Accepted = true;
		}
		
		/// <summary>
		/// A null description sets Diagnostics to empty, whereas the parameterless Accept leaves
		/// any earlier text in place.
		/// </summary>
		public void Accept(string stDescription)
		{
			Diagnostics = stDescription ?? string.Empty;
			Accepted = true;
		}
		
		public void Deny(string stReason)
		{
			Diagnostics = stReason ?? string.Empty;
			Accepted = false;
		}
	}
}
