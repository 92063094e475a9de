// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): a user-name-and-password request.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnUsernamePasswordAuthenticationInfo : ISvnUsernamePasswordAuthenticationInfo
    {
        internal SvnUsernamePasswordAuthenticationInfo(string stRealm, Uri realmUrl, string stInitialUsername)
        {
            Realm = stRealm;
            RealmUrl = realmUrl;
            InitialUsername = stInitialUsername;
            Username = stInitialUsername;
        }

        public SvnAuthenticationType AuthenticationType => SvnAuthenticationType.UserNameAndPassword;

        public string Realm { get; }

        public Uri RealmUrl { get; }

        public bool MaySave => false;

        public bool Save { get; set; }

        public string InitialUsername { get; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
