using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Stacks of handlers for the integration's events; the last pushed handler is asked.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnEventServices
	{
		/// <summary>
		/// Pushes a handler for selection hook conflicts.
		/// </summary>
		void PushSelectionHookConflictHandler(EventHandler<SvnSelectionHookConflictEventArgs> handler);

		/// <summary>
		/// Pops the last pushed selection hook conflict handler.
		/// </summary>
		void PopSelectionHookConflictHandler();

		/// <summary>
		/// Pushes a handler for authentication requests.
		/// </summary>
		void PushAuthenticationHandler(EventHandler<SvnAuthenticationEventArgs> handler);

		/// <summary>
		/// Pops the last pushed authentication handler.
		/// </summary>
		void PopAuthenticationHandler();
	}
}
