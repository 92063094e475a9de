/*
 * Exposes Subversion operations to scripts. The checkout overloads turn URL strings and the three
 * revision forms into a Uri and an ISvnRevision, and one static routine then validates the URL and
 * checks the project out. The class tracks which instance is the current script context on each
 * thread through the executor's Executing and Executed callbacks, which push and pop a static
 * stack. Subscribing to any authentication event registers one shared handler that dispatches by
 * authentication type. When a script ends, its working set events are cleared and forced
 * credentials are reset. Authentication handlers are dropped only when the outermost run ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using PELTELOR.ElreVia.Core.SystemInstances;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    /// <summary>
    /// Implements the scripting object "svn" in ISubversion.
    /// </summary>
    internal sealed class Svn : ISubversion7, ISubversion6, ISubversion5, ISubversion4, ISubversion3, ISubversion2, ISubversion
    {
        #region Script Exection Current Context

        /// <summary>
        /// Holds, for each running script, the context that was current before it started and the
        /// thread that started it. The stack is shared by all threads, unlike s_currentContext, and
        /// the top entry belongs to the innermost run.
        /// </summary>
        private static readonly Stack<Tuple<Svn, Thread>> s_outerContexts = new Stack<Tuple<Svn, Thread>>();

        [ThreadStatic]
        private static Svn s_currentContext = null;

        /// <exception cref="InvalidOperationException">No script context found.</exception>
        internal static Svn CurrentContext
        {
            get
            {
                // The getter needs both a current instance on this thread and at least one pushed
                // run. Even then, only the thread that pushed the innermost entry may read it, so
                // a call from a worker thread fails while a script runs.
                if (s_currentContext == null || s_outerContexts.Count == 0)
                {
                    throw new InvalidOperationException(Resources.ScriptExecutionContextNeeded);
                }
                if (s_outerContexts.Peek().Item2 != Thread.CurrentThread)
                {
                    throw new InvalidOperationException(Resources.ScriptMainThreadNeeded);
                }
                return s_currentContext;
            }
        }

        public Svn(IScriptExecutor executor)
        {
            // Context tracking depends only on these two handlers, so each Executing must be
            // paired with an Executed for the stack to stay balanced.
            executor.Executing += ExecutorExecuting;
            executor.Executed += ExecutorExecuted;
        }

        #endregion

        #region Checkout

        #region ISubversion

        public IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, bool as_primary_project, bool omit_externals)
        {
            // The Uri constructor rejects null or malformed text with an exception before any
            // Subversion call is made.
            Uri url = new Uri(stUrl);

            return this.checkout(url, project_path, project_name, as_primary_project, omit_externals);
        }

        public IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals)
        {
            Uri url = new Uri(stUrl);

            return this.checkout(url, project_path, project_name, lRevision, as_primary_project, omit_externals);
        }

        public IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals)
        {
            Uri url = new Uri(stUrl);

            return this.checkout(url, project_path, project_name, revision, as_primary_project, omit_externals);
        }

        public IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, bool as_primary_project, bool omit_externals)
        {
            // Without a revision argument, the head revision is checked out.
            ISvnRevision rev_requested = Common.HeadRevision;

            return Svn.Checkout(url, project_path, project_name, as_primary_project, omit_externals, rev_requested);
        }

        public IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals)
        {
            ISvnRevision rev_requested = Common.ConvertRevision(lRevision);

            return Svn.Checkout(url, project_path, project_name, as_primary_project, omit_externals, rev_requested);
        }

        public IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals)
        {
            ISvnRevision rev_requested = Common.ConvertRevision(revision);

            return Svn.Checkout(url, project_path, project_name, as_primary_project, omit_externals, rev_requested);
        }

        private static IExtendedObject<IScriptProject> Checkout(Uri url, string project_path, string project_name, bool as_primary_project, bool omit_externals, ISvnRevision svnRevision)
        {
            // The ISubversion overloads always check out as a normal project, never as a library.
            return Svn.Checkout(url, project_path, project_name, as_primary_project, omit_externals, svnRevision, false);
        }

        #endregion

        #region ISubversion2

        public IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, bool as_primary_project, bool omit_externals, bool as_library)
        {
            Uri url = new Uri(stUrl);

            return this.checkout(url, project_path, project_name, as_primary_project, omit_externals, as_library);
        }

        public IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals, bool as_library)
        {
            Uri url = new Uri(stUrl);

            return this.checkout(url, project_path, project_name, lRevision, as_primary_project, omit_externals, as_library);
        }

        public IExtendedObject<IScriptProject> checkout(string stUrl, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals, bool as_library)
        {
            Uri url = new Uri(stUrl);

            return this.checkout(url, project_path, project_name, revision, as_primary_project, omit_externals, as_library);
        }

        public IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, bool as_primary_project, bool omit_externals, bool as_library)
        {
            ISvnRevision rev_requested = Common.HeadRevision;

            return Svn.Checkout(url, project_path, project_name, as_primary_project, omit_externals, rev_requested, as_library);
        }

        public IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, long lRevision, bool as_primary_project, bool omit_externals, bool as_library)
        {
            ISvnRevision rev_requested = Common.ConvertRevision(lRevision);

            return Svn.Checkout(url, project_path, project_name, as_primary_project, omit_externals, rev_requested, as_library);
        }

        public IExtendedObject<IScriptProject> checkout(Uri url, string project_path, string project_name, DateTime revision, bool as_primary_project, bool omit_externals, bool as_library)
        {
            ISvnRevision rev_requested = Common.ConvertRevision(revision);

            return Svn.Checkout(url, project_path, project_name, as_primary_project, omit_externals, rev_requested, as_library);
        }

        private static IExtendedObject<IScriptProject> Checkout(Uri url, string project_path, string project_name, bool as_primary_project, bool omit_externals, ISvnRevision svnRevision, bool as_library)
        {
            // Check URL if CheckOut will work:
            var urlArgs = new SvnUrlAcceptFilterArgs(url, svnRevision);
            // The remote check fills urlArgs. When it rejects the URL, its diagnostics text
            // becomes the ArgumentException message and no checkout starts.
            Common.SvnIntegration.RemoteServices.CheckUrlForExistingProject(urlArgs);
            if (!urlArgs.Accepted)
                throw new ArgumentException(urlArgs.Diagnostics);

            // Integer project id returned by the checkout call; the script project object is
            // created from it at the end.
            int project = 0;
            if (as_library)
            {
                // A library checkout needs the version 2 project services, whose overload takes
                // the extra library flag passed as true. Without them the call fails after the URL
                // check and before any checkout.
                var ps = Common.SvnIntegration.ProjectServices as ISvnProjectServices2;
                if (ps == null)
                    throw new InvalidOperationException(Resources.ISvnProjectServices2NeededToCheckOutLib);

                project = ps.CheckoutProject(url, svnRevision, project_path, project_name, as_primary_project, omit_externals, true, Common.Reporter);
            }
            else
            {
                project = Common.SvnIntegration.ProjectServices.CheckoutProject(url, svnRevision, project_path, project_name, as_primary_project, omit_externals, Common.Reporter);
            }

            return Common.ProjectDriver.CreateScriptProject(project);
        }

        #endregion

        #endregion

        #region ISubversion2

        public bool offline_mode
        {
            get { return Common.SvnIntegration.CommonServices.OfflineMode; }
        }

        public void set_offline_mode(bool bMode, bool bRevalidateLocks)
        {
            // Only a real mode change does anything. For example, set_offline_mode(false, true)
            // while already online makes no call at all.
            if (bMode != this.offline_mode)
            {
                Common.SvnIntegration.CommonServices.SetOfflineMode(bMode);
                // Locks are revalidated only when the caller asks for it and a primary project is
                // open, using that project's handle.
                if (bRevalidateLocks && SystemInstances.Engine.Projects.PrimaryProject != null)
                {
                    Common.SvnIntegration.ProjectServices.RevalidateLocks(SystemInstances.Engine.Projects.PrimaryProject.Handle, Common.Reporter);
                }
            }
        }

        #endregion

        #region ISubversion3

        /// <summary>
        /// True once AuthenticationHandler has been pushed. It keeps SubscribeAuthentication from
        /// pushing the handler twice and UnsubscribeAuthentication from popping when nothing was
        /// pushed.
        /// </summary>
        volatile bool _bSubscribed = false;

        public IList<ILogInfo> get_log(object remoteUri, object revisions = null, int nLimit = 0, bool bStopOnCopy = true, bool bRetrieveAllProperties = false)
        {
            if (remoteUri == null)
                throw new ArgumentNullException("remoteUri");

            // remoteUri may be a Uri or a string. Any other type fails the string cast with
            // InvalidCastException.
            var uri = remoteUri as Uri ?? new Uri((string)remoteUri);
            IList<ISvnLogInfo> infos;
            // A sequence other than a string takes the multi-range path and needs the version 3
            // remote services; a string is one revision.
            if (revisions is System.Collections.IEnumerable && !(revisions is string))
            {
                var ranges = Common.ParseRevisionRanges(revisions as System.Collections.IEnumerable);
                var remote = Common.SvnIntegration.RemoteServices as ISvnRemoteServices3;
                if (remote == null)
                    throw new InvalidOperationException(Resources.ISvnRemoteServices3NeededForThisOperation);
                infos = remote.GetLog(uri, ranges, nLimit, bStopOnCopy, bRetrieveAllProperties, Common.Reporter);
            }
            else
            {
                // A null revisions argument, the default, also takes this single-range path.
                var r = Common.ParseRevisionRange(revisions);
                var remote = Common.SvnIntegration.RemoteServices as ISvnRemoteServices2;
                if (remote == null)
                    throw new InvalidOperationException(Resources.ISvnRemoteServices2NeededForThisOperation);
                infos = remote.GetLog(uri, r, nLimit, bStopOnCopy, bRetrieveAllProperties, Common.Reporter);
            }

            // A null or empty result gives a new empty list rather than null, so scripts can
            // iterate without a check.
            if (infos == null || infos.Count == 0)
                return new List<ILogInfo>(0);

            var list = new List<ILogInfo>(infos.Count);
            foreach (var info in infos)
            {
                // Each integration log entry is wrapped in a script-facing LogInfo.
                list.Add(new LogInfo(info));
            }
            return list;
        }

        #endregion

        #region ISubversion4

        /// <summary>
        /// Adding a handler registers the shared authentication handler on first use. That
        /// registration stays after all script handlers are removed, until the outermost script run
        /// ends.
        /// </summary>
        event Action<IUsernamePasswordAuthenticationRequest> ISubversion3.auth_username_password
        {
            add
            {
                SubscribeAuthentication();
                this.AuthUsernamePassword += value;
            }
            remove
            {
                // can be removed anytime without subscribing
                this.AuthUsernamePassword -= value;
            }
        }

        event Action<IUserNameAuthenticationRequest> ISubversion3.auth_username
        {
            add
            {
                SubscribeAuthentication();
                this.AuthUsername += value;
            }
            remove
            {
                this.AuthUsername -= value;
            }
        }

        event Action<IPasswordAuthenticationRequest> ISubversion3.auth_password
        {
            add
            {
                SubscribeAuthentication();
                this.AuthPassword += value;
            }
            remove
            {
                this.AuthPassword -= value;
            }
        }

        event Action<IClientCertificateRequest> ISubversion3.auth_certificate
        {
            add
            {
                SubscribeAuthentication();
                this.AuthCertificate += value;
            }
            remove
            {
                this.AuthCertificate -= value;
            }
        }

        event Action<IServerTrustRequest> ISubversion3.auth_servertrust
        {
            add
            {
                SubscribeAuthentication();
                this.AuthServertrust += value;
            }
            remove
            {
                this.AuthServertrust -= value;
            }
        }

        /// <summary>
        /// Private backing events, one per authentication type: AuthenticationHandler raises them
        /// and ExecutorExecuted clears them.
        /// </summary>
        private event Action<IUsernamePasswordAuthenticationRequest> AuthUsernamePassword;
        private event Action<IUserNameAuthenticationRequest> AuthUsername;
        private event Action<IPasswordAuthenticationRequest> AuthPassword;
        private event Action<IClientCertificateRequest> AuthCertificate;
        private event Action<IServerTrustRequest> AuthServertrust;

        /// <summary>
        /// Raised while verifying a working set; both events are cleared at the end of every script
        /// run, nested or not.
        /// </summary>
        public event Action<ISelectionModificationArgs> working_set_modified;
        public event Action<ISelectionModificationConflictArgs> working_set_modification_conflict;

        /// <summary>
        /// True while credentials set by force_credentials are active, so ExecutorExecuted knows it
        /// must reset them.
        /// </summary>
        private volatile bool _bForcedCredentials = false;

        internal ICollection<ISvnObjectId> ValidateObjects(SvnSelectionVerificationAction action, IEnumerable<ISvnObjectId> objects)
        {
            // The null URL and revision data is passed only to satisfy the ref parameter; whatever
            // verification writes back is discarded.
            ISvnSelectionVerificationUrlAndRevisionData dummyUrlsAndRevisions = null;
            return this.ValidateObjects(action, objects, ref dummyUrlsAndRevisions);
        }

        internal ICollection<ISvnObjectId> ValidateObjects(SvnSelectionVerificationAction action, IEnumerable<ISvnObjectId> objects, ref ISvnSelectionVerificationUrlAndRevisionData urlsAndRevisions)
        {
            try
            {
                // The conflict handler is pushed before verification and popped in finally, so it
                // applies only during this call, even when verification throws.
                Common.SvnIntegration.EventServices.PushSelectionHookConflictHandler(OnSelectionConflict);

                ICollection<ISvnObjectId> selection;
                ICollection<ISvnObjectId> added;
                ICollection<ISvnObjectId> removed;
                ISvnSelectionVerificationArgs args;
                var result = Common.ProjectServices.VerifySelection(action, objects, null, null, ref urlsAndRevisions, out selection, out added, out removed, out args);

                // OK means the hooks left the selection unchanged: the caller's objects are
                // returned as they are if already a collection, otherwise copied into a list.
                if (result == DialogResult.OK)
                {
                    if (objects is ICollection<ISvnObjectId>)
                        return objects as ICollection<ISvnObjectId>;
                    else
                        return new List<ISvnObjectId>(objects);
                }
                // Yes means the hooks changed the selection: scripts are notified and the adjusted
                // selection is returned instead of the input.
                if (result == DialogResult.Yes)
                {
                    this.OnWorkingSetModified(action, objects, selection, added, removed);
                    return selection;
                }
                // Any other dialog result is treated as an unresolved hook conflict.
                throw new InvalidOperationException(Resources.InvalidWorkingSetHookConflict);
            }
            finally
            {
                Common.SvnIntegration.EventServices.PopSelectionHookConflictHandler();
            }
        }

        internal ICollection<ISvnObjectId> ValidateObjectsForUpdate(ICollection<ISvnObjectId> initialSelection, ref ISvnRevision revision, bool recursive, bool omitExternals)
        {
            try
            {
                Common.SvnIntegration.EventServices.PushSelectionHookConflictHandler(OnSelectionConflict);

                ICollection<ISvnObjectId> added;
                ICollection<ISvnObjectId> removed;
                // The revision is passed on by reference, so the caller sees whatever value
                // verification leaves in it.
                ICollection<ISvnObjectId> objects = Common.ProjectServices.VerifySelectionForUpdateReported(initialSelection, ref revision, recursive, omitExternals, out added, out removed, Common.Reporter);
                // A null selection from verification is treated the same way as a hook conflict.
                if (objects == null)
                    throw new InvalidOperationException(Resources.InvalidWorkingSetHookConflict);
                // Scripts are notified only when hooks changed something; for example one added
                // object and none removed raises working_set_modified with the initial and final
                // selections.
                if (added.Count > 0 || removed.Count > 0)
                {
                    this.OnWorkingSetModified(SvnSelectionVerificationAction.Update, initialSelection, objects, added, removed);
                }
                return objects;
            }
            finally
            {
                Common.SvnIntegration.EventServices.PopSelectionHookConflictHandler();
            }
        }

        private void OnWorkingSetModified(SvnSelectionVerificationAction action, IEnumerable<ISvnObjectId> objects, ICollection<ISvnObjectId> finalSelection, ICollection<ISvnObjectId> addedByHooks, ICollection<ISvnObjectId> removedByHooks)
        {
            // Raised only if a script subscribed; otherwise the modification goes unreported.
            if (working_set_modified != null)
                working_set_modified(new SelectionModificationArgs(action, objects, finalSelection, addedByHooks, removedByHooks));
        }

        private void OnSelectionConflict(object sender, SvnSelectionHookConflictEventArgs args)
        {
            // Marks the conflict handled only when a script listens; with no listener the args are
            // left untouched.
            if (working_set_modification_conflict != null)
            {
                args.Handled = true;
                working_set_modification_conflict(new SelectionModificationConflictArgs(args));
            }
        }

        private void SubscribeAuthentication()
        {
            if (_bSubscribed)
                return;

            // Called from every authentication event adder, but the flag check above limits it to
            // one push until the handler is popped again.
            Common.SvnIntegration.EventServices.PushAuthenticationHandler(AuthenticationHandler);

            _bSubscribed = true; // even if accessed multithreaded, no damage can be caused
        }

        private void UnsubscribeAuthentication()
        {
            if (_bSubscribed)
            {
                Common.SvnIntegration.EventServices.PopAuthenticationHandler();
                _bSubscribed = false;
            }
        }

        private void AuthenticationHandler(object sender, SvnAuthenticationEventArgs e)
        {
            // Each request wraps the same event args, so script setters write straight back. A
            // type with no subscriber, or one not listed, leaves the args unchanged.
            switch (e.AuthenticationInfo.AuthenticationType)
            {
                case SvnAuthenticationType.UserNameAndPassword:
                    if (this.AuthUsernamePassword != null)
                        this.AuthUsernamePassword(new UsernamePasswordRequest(e));
                    break;
                case SvnAuthenticationType.UserName:
                    if (this.AuthUsername != null)
                        this.AuthUsername(new UserNameRequest(e));
                    break;
                case SvnAuthenticationType.Certificate:
                    if (this.AuthCertificate != null)
                        this.AuthCertificate(new ClientCertificateRequest(e));
                    break;
                case SvnAuthenticationType.Password:
                    if (this.AuthPassword != null)
                        this.AuthPassword(new PasswordRequest(e));
                    break;
                case SvnAuthenticationType.ServerTrust:
                    if (this.AuthServertrust != null)
                        this.AuthServertrust(new ServerTrustRequest(e));
                    break;
                case SvnAuthenticationType.SshTrust:
                    if (this.SshServerTrust != null)
                        this.SshServerTrust(new SshTrustRequest(e));
                    break;
            }
        }

        #endregion

        #region ISubversion7

        /// <summary>
        /// Unlike the ISubversion3 events, this one is public, but subscribing registers the shared
        /// authentication handler in the same way.
        /// </summary>
        public event Action<ISshTrustRequest> auth_sshtrust
        {
            add
            {
                SubscribeAuthentication();
                this.SshServerTrust += value;
            }
            remove
            {
                // can be removed anytime without subscribing
                this.SshServerTrust -= value;
            }
        }

        private event Action<ISshTrustRequest> SshServerTrust;

        public SvnConflictResolutionMode default_conflict_resolution_mode
        {
            // These defaults are stored on the shared integration object and are not reset when a
            // script ends, so they outlast the run that set them.
            get { return Common.SvnIntegration.DefaultConflictResolutionMode; }
            set { Common.SvnIntegration.DefaultConflictResolutionMode = value; }
        }

        public SvnAutoLockingMode default_auto_locking_mode
        {
            get { return Common.SvnIntegration.DefaultAutoLockingMode; }
            set { Common.SvnIntegration.DefaultAutoLockingMode = value; }
        }

        public SvnConflictUseMarkerMode default_conflict_resolution_use_markers
        {
            get { return Common.SvnIntegration.DefaultConflictResolutionUseMarkers; }
            set { Common.SvnIntegration.DefaultConflictResolutionUseMarkers = value; }
        }

        public void force_credentials(string username = null, string password = null)
        {
            // A null username clears forced credentials whatever password is given. A username
            // with a null password still counts as forced: force_credentials("u") calls
            // ForceCredentials("u", null) and sets the flag.
            if (username == null)
            {
                Common.SvnIntegration.ForceCredentials(null, null);
                _bForcedCredentials = false;
            }
            else
            {
                Common.SvnIntegration.ForceCredentials(username, password);
                _bForcedCredentials = true;
            }
        }

        #endregion

        #region Script Execution

        void ExecutorExecuting(object sender, ScriptExecutionEventArgs e)
        {
            // Saves this thread's previous context, null for the first run, with the thread, then
            // makes this instance current.
            s_outerContexts.Push(Tuple.Create(s_currentContext, Thread.CurrentThread));
            s_currentContext = this;
        }

        void ExecutorExecuted(object sender, ScriptExecutionEventArgs e)
        {
            // Pops in the reverse order of ExecutorExecuting, so the entry belongs to the run that
            // is ending.
            var context = s_outerContexts.Pop();

            // Authentication handlers outlive nested runs; only when the last run ends are the
            // script handlers dropped and the shared handler popped.
            if (s_outerContexts.Count == 0)
            {
                // last active hook thingy:
                this.AuthCertificate = null;
                this.AuthPassword = null;
                this.AuthUsername = null;
                this.AuthServertrust = null;
                this.AuthUsernamePassword = null;
                this.SshServerTrust = null;
                this.UnsubscribeAuthentication();
            }
            // The working set events are cleared after every run, including nested ones, so an
            // outer script loses its subscriptions when an inner run ends.
            this.working_set_modified = null;
            this.working_set_modification_conflict = null;

            if (_bForcedCredentials)
            {
                // The call with no arguments clears the forced credentials and resets the flag.
                this.force_credentials();
            }

            Debug.Assert(context.Item2 == Thread.CurrentThread);
            // Restores the context that was current before this run, so CurrentContext again
            // points to the outer script's instance.
            s_currentContext = context.Item1;
        }

        #endregion
    }
}
