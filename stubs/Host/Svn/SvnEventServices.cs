// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the pushed event handlers.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnEventServices : ISvnEventServices
    {
        private readonly Stack<EventHandler<SvnSelectionHookConflictEventArgs>> _conflictHandlers = new Stack<EventHandler<SvnSelectionHookConflictEventArgs>>();

        private readonly Stack<EventHandler<SvnAuthenticationEventArgs>> _authenticationHandlers = new Stack<EventHandler<SvnAuthenticationEventArgs>>();

        public void PushSelectionHookConflictHandler(EventHandler<SvnSelectionHookConflictEventArgs> handler)
        {
            _conflictHandlers.Push(handler);
        }

        public void PopSelectionHookConflictHandler()
        {
            _conflictHandlers.Pop();
        }

        public void PushAuthenticationHandler(EventHandler<SvnAuthenticationEventArgs> handler)
        {
            _authenticationHandlers.Push(handler);
        }

        public void PopAuthenticationHandler()
        {
            _authenticationHandlers.Pop();
        }

        /// <summary>Raises the topmost selection-hook-conflict handler; answers whether it handled the conflict.</summary>
        internal bool RaiseSelectionHookConflict(SvnSelectionHookConflictEventArgs e)
        {
            if (_conflictHandlers.Count == 0)
                return false;
            _conflictHandlers.Peek()(this, e);
            return e.Handled;
        }

        /// <summary>Raises the topmost authentication handler; answers whether it handled the request.</summary>
        internal bool RaiseAuthentication(SvnAuthenticationEventArgs e)
        {
            if (_authenticationHandlers.Count == 0)
                return false;
            _authenticationHandlers.Peek()(this, e);
            return e.Handled;
        }
    }
}
