namespace PELTELOR.ElreVia.Tests.Scripts
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Threading;
    using PELTELOR.ElreVia.Host;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    /// <summary>A repository (proj/a.txt) that svnserve serves on 127.0.0.1 to alice/secret only; killed at the end.</summary>
    public sealed class SvnServe : IDisposable
    {
        /// <summary>
        /// The svnserve process; Dispose kills it, so it lives exactly as long as the fixture.
        /// </summary>
        private readonly Process _process;

        public SvnServe()
        {
            var root = new Uri(ScriptHost.CreateRepository()).LocalPath;
            // The config denies anonymous access and checks users against the passwd file, so
            // every request from the tests must authenticate, which is what makes the
            // authentication events fire.
            File.WriteAllText(Path.Combine(root, "conf", "svnserve.conf"), "[general]\nanon-access = none\nauth-access = write\npassword-db = passwd\n");
            File.WriteAllText(Path.Combine(root, "conf", "passwd"), "[users]\nalice = secret\n");
            ScriptHost.Import(new Uri(root).AbsoluteUri + "/proj", "a.txt");
            // Binding to port 0 lets the OS pick a free port; the listener is stopped at once so
            // svnserve can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // --foreground keeps svnserve as the started process itself, so Kill in Dispose ends
            // the server; -r roots it at the repository, so /proj in the URL maps to the imported
            // folder.
            _process = Process.Start(new ProcessStartInfo("svnserve", $"-d --foreground -r \"{root}\" --listen-host 127.0.0.1 --listen-port {port}") { UseShellExecute = false });
            Url = $"svn://127.0.0.1:{port}/proj";
            // Waits until svnserve accepts connections, at most 50 tries 100 ms apart (about five
            // seconds); a successful probe is closed at once by the using and ends the loop.
            for (var i = 0; i < 50; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public string Url { get; }

        public void Dispose()
        {
            // WaitForExit after Kill makes sure the process has ended before Dispose returns.
            _process.Kill();
            _process.WaitForExit();
        }
    }

    /// <summary>Issue 7's credentials and authentication requests through the start.</summary>
    [Collection(ScriptHost.Collection)]
    public class AuthenticationTests : IClassFixture<SvnServe>
    {
        private readonly SvnServe _server;

        public AuthenticationTests(SvnServe server)
        {
            _server = server;
        }

        /// <summary>
        /// The handler records each request as "type realm_url initialusername"; a len(set(asked))
        /// of 1 means checkout, update and log all asked the same UserNameAndPassword request with
        /// no initial user. With the cancel handler, force_credentials(None, ...) supplies nothing,
        /// so the request reaches the handler and fails with E170001; ("alice", "secret") lets the
        /// log through without asking; the second None cancels again, showing that None clears the
        /// forced pair.
        /// </summary>
        [Fact]
        public void HandlerAnswersOrCancelsAndForcedCredentialsLastUntilClearedOrTheScriptEnds()
        {
            var dir = ScriptHost.NewFolder();

            var (exit, output) = ScriptHost.Run($$"""
                U = "{{_server.Url}}"
                asked = []
                def answer(r):
                    asked.append("%s %s %s" % (r.type, r.realm_url, r.initialusername))
                    r.username, r.password = "alice", "secret"
                svn.auth_username_password += answer
                p = svn.checkout(U, r"{{dir}}", "p", True, False)
                p.svn.update(None, True, False)
                print(p.svn.info.revision, len(svn.get_log(U)), len(set(asked)), asked[-1])
                svn.auth_username_password -= answer
                def cancel(r): r.cancel = True
                svn.auth_username_password += cancel
                for user in (None, "alice", None):
                    svn.force_credentials(user, "secret")
                    try: print("forced", user, len(svn.get_log(U)))
                    except Exception as e: print("cancelled", user, "E170001" in str(e))
                svn.force_credentials("alice", "secret")
                """);
            // A separate run with no handler: the forced credentials set at the end of the first
            // script must not carry over, so get_log fails with E170001 and a non-zero exit.
            var (exitAfter, outputAfter) = ScriptHost.Run($"svn.get_log('{_server.Url}')");

            Assert.Equal("1 1 1 UserNameAndPassword " + _server.Url + " None\ncancelled None True\nforced alice 1\ncancelled None True\n", output);
            Assert.Equal(0, exit);
            Assert.Contains("E170001", outputAfter);
            Assert.NotEqual(0, exitAfter);
        }

        /// <summary>
        /// Each kind prints two lines: the handler's view of Info's fields, then Raise's "handled
        /// cancel save" followed by the answers. For ServerTrust, accepted = True becomes
        /// AcceptedFailures 3, the whole Failures value. SshTrust's cancel sets Cancel and leaves
        /// AcceptedFailures at 0.
        /// </summary>
        [Fact]
        public void OtherRequestsReachTheirHandlersAndTheAnswersComeBack()
        {
            var (exit, output) = ScriptHost.Run("""
                import clr
                clr.AddReference("Tests")
                from PELTELOR.ElreVia.Tests.Scripts import AuthenticationTests
                def show(r, *fields): print(r.type, *fields)
                def user(r): show(r, r.realm, r.realm_url, r.may_save, r.username); r.username = "bob"; r.save = True
                def password(r): show(r, r.password); r.password = "pw"
                def certificate(r): show(r, r.certificatefile); r.certificatefile = "/c.p12"
                def ssl(r):
                    show(r, r.certificate_value, r.issuer, r.valid_from, r.valid_until, r.fingerprint, r.common_name, int(r.failures), list(r.explanations.values()), r.accepted)
                    r.accepted = True
                def ssh(r):
                    show(r, r.fingerprint, r.key_bits, r.server_key_type_display_string(r.server_key_type), int(r.failures), list(r.explanations.values()), r.accepted)
                    r.cancel = True
                svn.auth_username += user
                svn.auth_password += password
                svn.auth_certificate += certificate
                svn.auth_servertrust += ssl
                svn.auth_sshtrust += ssh
                for kind in ("UserName", "Password", "Certificate", "ServerTrust", "SshTrust"):
                    print(AuthenticationTests.Raise(kind))
                """);

            Assert.Equal("UserName realm svn://h/ True None\nTrue False True bob\nPassword None\nTrue False False pw\nCertificate None\nTrue False False /c.p12\n"
                + "ServerTrust cert CA 2026-01-01 2027-01-01 ab:cd h 3 ['bad'] False\nTrue False False 3\nSshTrust ab:cd 2048 key-1 3 ['bad'] False\nTrue True False 0\n", output);
            Assert.Equal(0, exit);
            // Raised after the script has ended, the request finds no handler: handled is False
            // and nothing is answered, leaving only the trailing space before the empty answer
            // fields.
            Assert.Equal("False False False ", Raise("UserName"));
        }

        /// <summary>Raises a request of the kind through the integration's event services, as the integration does; the answers.</summary>
        public static string Raise(string kind)
        {
            // The kind must be an SvnAuthenticationType member name; Enum.Parse throws on any
            // other string.
            var info = new Info { AuthenticationType = (SvnAuthenticationType)Enum.Parse(typeof(SvnAuthenticationType), kind) };
            var e = new SvnAuthenticationEventArgs(info);
            const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            // Host.Host's Svn property is static, hence GetValue(null); NonPublic in the flags
            // reaches members that are not public.
            var svn = typeof(RunScript).Assembly.GetType("PELTELOR.ElreVia.Host.Host").GetProperty("Svn", Any).GetValue(null);
            var events = svn.GetType().GetProperty("Events", Any).GetValue(svn);
            // RaiseAuthentication returns whether a handler took the request; the handlers write
            // their answers into info and e.
            var handled = (bool)events.GetType().GetMethod("RaiseAuthentication", Any).Invoke(events, new object[] { e });
            // AcceptedFailures is an explicit interface member on Info, so it is read through the
            // interface cast; other kinds give null, which prints as nothing.
            var accepted = kind == "SshTrust" ? (int)((ISvnSshServerTrustAuthenticationInfo)info).AcceptedFailures : kind == "ServerTrust" ? (int)((ISvnSslServerTrustAuthenticationInfo)info).AcceptedFailures : (int?)null;
            // Unanswered fields are null and print empty, so the UserName request answered with
            // bob gives "True False True bob".
            return $"{handled} {e.Cancel} {info.Save} {info.Username}{info.Password}{info.CertificateFile}{accepted}";
        }

        /// <summary>
        /// One object implementing all five request interfaces lets Raise serve every kind; its
        /// fixed values are what the second test's handler lines print.
        /// </summary>
        private sealed class Info : ISvnUsernameAuthenticationInfo, ISvnPasswordAuthenticationInfo, ISvnClientCertificateAuthenticationInfo, ISvnSslServerTrustAuthenticationInfo, ISvnSshServerTrustAuthenticationInfo
        {
            public SvnAuthenticationType AuthenticationType { get; set; }
            public string Realm => "realm";
            public Uri RealmUrl => new Uri("svn://h/");
            public bool MaySave => true;
            public bool Save { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
            public string CertificateFile { get; set; }
            public string CertificateValue => "cert";
            public string Issuer => "CA";
            public string ValidUntil => "2027-01-01";
            public string ValidFrom => "2026-01-01";
            public string Fingerprint => "ab:cd";
            public string CommonName => "h";
            public int KeyBits => 2048;
            public SvnSshServerKeyType ServerKeyType => (SvnSshServerKeyType)1;
            /// <summary>
            /// With ServerKeyType at 1 this yields "key-1".
            /// </summary>
            public string ServerKeyTypeDisplayString(SvnSshServerKeyType keyType) => "key-" + (int)keyType;
            /// <summary>
            /// The SSL and SSH interfaces both declare Failures, FailureExplanations and
            /// AcceptedFailures with different types, so each is implemented explicitly; the
            /// explanation dictionaries key "bad" under the same value 3 as Failures.
            /// </summary>
            SvnCertificateTrustFailures ISvnSslServerTrustAuthenticationInfo.Failures => (SvnCertificateTrustFailures)3;
            IDictionary<SvnCertificateTrustFailures, string> ISvnSslServerTrustAuthenticationInfo.FailureExplanations => new Dictionary<SvnCertificateTrustFailures, string> { { (SvnCertificateTrustFailures)3, "bad" } };
            SvnCertificateTrustFailures ISvnSslServerTrustAuthenticationInfo.AcceptedFailures { get; set; }
            SvnSshTrustFailures ISvnSshServerTrustAuthenticationInfo.Failures => (SvnSshTrustFailures)3;
            IDictionary<SvnSshTrustFailures, string> ISvnSshServerTrustAuthenticationInfo.FailureExplanations => new Dictionary<SvnSshTrustFailures, string> { { (SvnSshTrustFailures)3, "bad" } };
            SvnSshTrustFailures ISvnSshServerTrustAuthenticationInfo.AcceptedFailures { get; set; }
        }
    }
}
