using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Base type for alert arguments while encountering errors during project xml operations.
	/// </summary>
	[Core.Components.ReleasedClass]
	public abstract class SvnArchiverPromptEventArgs : SvnArchiverEventArgs
	{
		private SvnArchiveErrorReaction _reaction;
		private readonly ReadOnlyCollection<KeyValuePair<SvnArchiveErrorReaction, string>> _allowedReactions;

		/// <summary>
		/// User options contained in the Key property of the specified collection.
		/// </summary>
		public IList<KeyValuePair<SvnArchiveErrorReaction, string>> AllowedReactions
		{
			get { return _allowedReactions; }
		}
		
		/// <summary>
		/// User's choice about how to proceed.
		/// </summary>
		public SvnArchiveErrorReaction Reaction
		{
			get { return _reaction; }
			set {
				foreach (var allowedReaction in AllowedReactions)
					if (allowedReaction.Key == value) {
						_reaction = value;
						Handled = true;
						return;
					}
				throw new ArgumentOutOfRangeException("value");
			}
		}
		
		/// <summary>
		/// Constructor for internal use only
		/// </summary>
		/// <param name="nProjectHandle">Project undergoing changes</param>
		/// <param name="objectGuid">Object whose changes lead to this instance</param>
		/// <param name="archiveWriterEventType">The type of change hat occurred.</param>
		/// <param name="allowedReactions">See <see cref="SvnArchiveErrorReaction"/></param>
		/// <param name="defaultReaction">See <see cref="SvnArchiveErrorReaction"/></param>
		public SvnArchiverPromptEventArgs(int nProjectHandle, Guid objectGuid, SvnArchiveEventType archiveWriterEventType,
			IList<KeyValuePair<SvnArchiveErrorReaction, string>> allowedReactions, SvnArchiveErrorReaction defaultReaction) : 
			base(nProjectHandle, objectGuid, archiveWriterEventType)
		{
			// Must run before the Reaction assignment, since the setter searches AllowedReactions.
			// The list is wrapped, not copied.
			_allowedReactions = new ReadOnlyCollection<KeyValuePair<SvnArchiveErrorReaction, string>>(allowedReactions);
			// Goes through the setter, so defaultReaction must be one of the allowed keys or the
			// constructor throws. Handled is already true afterwards.
			Reaction = defaultReaction;
		}
	}
}
