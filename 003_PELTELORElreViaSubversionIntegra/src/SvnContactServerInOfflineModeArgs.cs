using PELTELOR.ElreVia.Core.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Event argument type, which decribes a server offline situation.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnContactServerInOfflineModeArgs : HandledEventArgs
	{
		/// <summary>
		/// Descriptive text, which was neglected to a user.
		/// </summary>
		public string Description { get; private set; }

		/// <summary>
		/// Type of operation that needed server interaction.
		/// </summary>
		public SvnNotificationType Context { get; private set; }

		/// <summary>
		/// Response possibilities.
		/// </summary>
		public IList<KeyValuePair<SvnOfflineModeReaction, string>> AllowedReactions { get; private set; }

		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="description">Textual description of why the current operation needed server services.</param>
		/// <param name="operation">Type of operation that currently is executed.</param>
		/// <param name="allowedReactions">Reactions from wich a user can choose</param>
		/// <exception cref="ArgumentNullException"><paramref name="description"/> is null or empty or <paramref name="allowedReactions"/> is null or contains no elements.</exception>
		public SvnContactServerInOfflineModeArgs(string description, SvnNotificationType operation, IList<KeyValuePair<SvnOfflineModeReaction, string>> allowedReactions)
		{
			// An empty description is rejected too, and is reported as ArgumentNullException.
			if (string.IsNullOrEmpty(description))
				throw new ArgumentNullException("description");
			// At least one reaction is required, so the user always has a choice. An empty list
			// also yields ArgumentNullException.
			if (allowedReactions == null || allowedReactions.Count == 0)
				throw new ArgumentNullException("allowedReactions");
			Description = description;
			Context = operation;
			// Stored by reference without copying. ChosenReaction is not checked against this list
			// and starts at the enum's default value.
			AllowedReactions = allowedReactions;
		}

		/// <summary>
		/// Reaction determined by the user.
		/// </summary>
		public SvnOfflineModeReaction ChosenReaction { get; set; }
	}
}
