/*
 * Wraps the Subversion authentication event arguments as request objects for scripts. Read
 * properties pass straight through to the event args and their authentication info. Every setter
 * that changes the outcome also marks the request as handled. ServerTrustRequest adds read access
 * to the server certificate details and lets a script accept all reported trust failures at once.
 */
using System;
using System.Collections.Generic;

using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    abstract class AuthenticationRequest : IAuthenticationRequest
    {
        /// <summary>
        /// All requests built from the same event args read and write that one object, so script
        /// changes go back to the caller of the authentication event.
        /// </summary>
        private readonly SvnAuthenticationEventArgs _eventArgs;

        internal AuthenticationRequest(SvnAuthenticationEventArgs eventArgs)
        {
            _eventArgs = eventArgs;
        }

        public bool handled
        {
            get { return _eventArgs.Handled; }
            set { _eventArgs.Handled = value; }
        }

        public bool cancel
        {
            get { return _eventArgs.Cancel; }
            // Any cancel assignment, even false, sets handled first, so the event counts as
            // answered by the script.
            set { this.handled = true; _eventArgs.Cancel = value; }
        }

        public SvnAuthenticationType type
        {
            get { return _eventArgs.AuthenticationInfo.AuthenticationType; }
        }

        public string realm
        {
            get { return _eventArgs.AuthenticationInfo.Realm; }
        }

        public Uri realm_url
        {
            get { return _eventArgs.AuthenticationInfo.RealmUrl; }
        }

        public bool may_save
        {
            get { return _eventArgs.AuthenticationInfo.MaySave; }
        }

        public bool save
        {
            get { return _eventArgs.AuthenticationInfo.Save; }
            // Choosing whether to save credentials also counts as handling the request, as with
            // cancel.
            set { this.handled = true; _eventArgs.AuthenticationInfo.Save = value; }
        }
    }

    class ServerTrustRequest : AuthenticationRequest, IServerTrustRequest
    {
        private readonly ISvnSslServerTrustAuthenticationInfo _info;
        private IDictionary<object, object> _explanations;

        public ServerTrustRequest(SvnAuthenticationEventArgs e)
            : base(e)
        {
            // The cast throws InvalidCastException when the info is not server-trust info; Svn
            // only builds this request for the ServerTrust authentication type.
            _info = (ISvnSslServerTrustAuthenticationInfo)e.AuthenticationInfo;
        }

        public string certificate_value
        {
            get { return _info.CertificateValue; }
        }

        public string issuer
        {
            get { return _info.Issuer; }
        }

        public string valid_until
        {
            get { return _info.ValidUntil; }
        }

        public string valid_from
        {
            get { return _info.ValidFrom; }
        }

        public string fingerprint
        {
            get { return _info.Fingerprint; }
        }

        public string common_name
        {
            get { return _info.CommonName; }
        }

        public SvnCertificateTrustFailures failures
        {
            get { return _info.Failures; }
        }

        public IDictionary<object, object> explanations
        {
            get
            {
                // The Python dictionary is built once, on first read, and reused afterwards, so
                // later changes to the failure explanations are not picked up.
                if (_explanations == null)
                {
                    _explanations = Common.ScriptEngine.CreatePythonDictionary();
                    foreach (var kvp in _info.FailureExplanations)
                        _explanations[kvp.Key] = kvp.Value;
                }
                return _explanations;
            }
        }

        public bool accepted
        {
            // Accepted means every current failure bit is also in the accepted set; for example
            // Failures = A|B with AcceptedFailures = A gives A, not A|B, so false, while Failures
            // = None gives true.
            get { return (_info.AcceptedFailures & _info.Failures) == _info.Failures; }
            // True accepts exactly the failures reported now; false clears every accepted failure.
            set { this.handled = true; _info.AcceptedFailures = value ? _info.Failures : SvnCertificateTrustFailures.None; }
        }
    }
}
