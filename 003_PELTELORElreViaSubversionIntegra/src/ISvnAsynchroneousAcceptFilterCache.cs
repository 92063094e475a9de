using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Asynchron filter for the current repository url, that determines wheter the url is repesenting a valid project.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnAsynchroneousAcceptFilterCache
	{
		/// <summary>
		/// Check a <paramref name="url"/> and <paramref name="revision"/> against the acccept filter
		/// </summary>
		/// <param name="url">Repository location that could lead to an acceptable peg revision</param>
		/// <param name="revision">Peg revision within the repository</param>
		void TriggerCheck(Uri url, ISvnRevision revision);

		/// <summary>
		/// Check a <paramref name="url"/> against the acccept filter at the current operating revision.
		/// </summary>
		/// <param name="url">Repository location that could lead to an acceptable peg revision</param>
		void TriggerCheck(Uri url);
		
		/// <summary>
		/// Check a revision against the current repository url's accept filter.
		/// </summary>
		/// <param name="revision">Peg revision within the repository</param>
		void TriggerCheck(ISvnRevision revision);

		/// <summary>
		/// Callback of the caller that is notified, when content of the another thread that 
		/// triggers the callback invocation can be safely accessed.
		/// </summary>
		Action<ISvnUrlAcceptFilterArgs> UrlAcceptFilter { get; set; }

		/// <summary>
		/// Url last passed within the current check operation.
		/// </summary>
		Uri CurrentUrl { get; }
		
		/// <summary>
		/// Revision last passed within the current check operation.
		/// </summary>
		ISvnRevision CurrentRevision { get; }

		/// <summary>
		/// Flag that indicates whether some work is still in progress.
		/// </summary>
		bool InProgress { get; }
		
		/// <summary>
		/// flag that indicates whether the <see cref="CurrentUrl"/> and <see cref="CurrentRevision"/>
		/// are representing a valid repository location.
		/// </summary>
		bool Accepted { get; }
		
		/// <summary>
		/// Message indicating pending or sucessfully completed or erroneous work as well as
		/// diagnosis about acceptance result.
		/// </summary>
		string Description { get; }
		
		/// <summary>
		/// A change in any of the properties of this interface has occured.
		/// </summary>
		event EventHandler<AcceptFilterUpdateEventArgs> StatusUpdated;
	}
}
