/*
 * Checks project jobs run from Python scripts. Each test builds repositories and working copies
 * with the svn command line through ScriptHost, runs a script in-process with ScriptHost.Run, and
 * compares all the script printed and its exit code of 0. When a project folder is passed, scripts
 * reach it as projects.primary. The checkout and log tests only read one repository, which is
 * built lazily on first use. Tests that commit, update or import make their own repository, so
 * their revision numbers restart at 1 whatever the test order.
 */
namespace PELTELOR.ElreVia.Tests.Scripts
{
    using System;
    using System.IO;
    using System.Threading;
    using Xunit;

    /// <summary>Issue 5's jobs through the start: checkout, log, offline mode, import, and a versioned project's info, commit, update and disconnect.</summary>
    [Collection(ScriptHost.Collection)]
    public class ProjectJobsTests
    {
        /// <summary>r1 layout, r2 trunk/proj imported, r3 a.txt changed (a second later), r4 branches/b copied from trunk/proj.</summary>
        private static readonly Lazy<string> s_repository = new Lazy<string>(() =>
        {
            var url = ScriptHost.CreateRepository();
            ScriptHost.Svn("mkdir", url + "/trunk", url + "/branches", "-m", "layout");
            ScriptHost.Import(url + "/trunk/proj", "a.txt", "sub/b.txt");
            // Keeps r3's commit time at least a second after r2's, so the checkout by r2's logged
            // time below resolves to revision 2 and not 3.
            Thread.Sleep(1100);
            var wc = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url + "/trunk/proj", wc);
            File.AppendAllText(Path.Combine(wc, "a.txt"), "more\n");
            ScriptHost.Svn("commit", wc, "-m", "change a");
            // A URL-to-URL copy commits r4 directly; its source is trunk/proj at head 3, which the
            // log test reads back as copy_from_revision.
            ScriptHost.Svn("copy", url + "/trunk/proj", url + "/branches/b", "-m", "branch");
            return url;
        });

        /// <summary>A project (one.txt, sub/two.txt) imported as r1 of a new repository and checked out; its URL and folder.</summary>
        private static (string Url, string Dir) WorkingCopy()
        {
            var url = ScriptHost.Import(ScriptHost.CreateRepository() + "/proj", "one.txt", "sub/two.txt");
            var dir = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url, dir);
            return (url, dir);
        }

        [Fact]
        public void CheckoutTakesTextOrUriHeadNumberOrDateAndAsLibrary()
        {
            var dir = ScriptHost.NewFolder();

            // Each project folder is D plus the given name. The checkout at head reports 4, the
            // repository head, though trunk/proj last changed in r3, and it becomes primary. The
            // checkout at 2 does not become primary. A date from r2's log entry also yields 2. The
            // last checkout, given a Uri, lands on head with its files versioned.
            var (exit, output) = ScriptHost.Run($$"""
                import System
                U = "{{s_repository.Value}}/trunk/proj"
                D = r"{{dir}}"
                p = svn.checkout(U, D, "head", True, False)
                print(p.path == D + "/head", p.svn.info.revision, projects.primary == p)
                p = svn.checkout(System.Uri(U), D, "two", 2, False, True)
                print(p.svn.info.revision, projects.primary == p)
                p = svn.checkout(U, D, "date", svn.get_log(U, 2)[0].time, False, False)
                print(p.svn.info.revision)
                p = svn.checkout(System.Uri(U), D, "lib", False, False, True)
                print(p.svn.info.revision, p.svn.is_versioned, p.find("b.txt")[0].svn.is_versioned)
                """);

            Assert.Equal("True 4 True\n2 False\n2\n4 True True\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void CheckoutRefusesAUrlWithoutAProjectBeforeWritingAnything()
        {
            var dir = ScriptHost.NewFolder();

            var (exit, output) = ScriptHost.Run($$"""
                import System
                try:
                    svn.checkout("{{s_repository.Value}}/trunk/nothing", r"{{dir}}", "p", True, False)
                except System.ArgumentException as e:
                    print("refused:", e.Message)
                """);

            // The refusal is an ArgumentException carrying svn's W170000 message, and the target
            // folder stays empty, so nothing was written before the URL was checked.
            Assert.Contains("refused: svn: warning: W170000: URL '" + s_repository.Value + "/trunk/nothing' non-existent", output);
            Assert.Empty(Directory.GetFileSystemEntries(dir));
            Assert.Equal(0, exit);
        }

        [Fact]
        public void GetLogTakesNoneANumberAPairASliceOrAListAndGivesEachEntry()
        {
            // Only r2 and r3 touched trunk/proj. None gives [3, 2], newest first. A pair, or a
            // slice open at the end, gives [2, 3] ascending. A list concatenates its parts, so 3
            // then (2, 4) gives [3, 2, 3]. The string "-1" on the root gives only r4. The branch
            // entry's single change is an Add copied from /trunk/proj at 3, with its time in UTC.
            var (exit, output) = ScriptHost.Run($$"""
                U = "{{s_repository.Value}}"
                for revisions in [None, 3, (2, 3), slice(2, None), [3, (2, 4)]]:
                    print([e.revision for e in svn.get_log(U + "/trunk/proj", revisions)])
                print([e.revision for e in svn.get_log(U, "-1")])
                e = svn.get_log(U + "/branches/b", 4, 0, True, True)[0]
                print(e.revision, e.author != None, e.message, e.time.Kind, str(e.url) == U + "/branches/b", sorted(e.properties.keys()))
                for c in e.changes:
                    print(c.path, str(c.url) == U + c.path, c.action, c.copy_from_path, c.copy_from_revision)
                """);

            Assert.Equal("[3, 2]\n[3]\n[2, 3]\n[2, 3]\n[3, 2, 3]\n[4]\n"
                + "4 True branch Utc True ['svn:author', 'svn:date', 'svn:log']\n"
                + "/branches/b True Add /trunk/proj 3\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void OfflineModeIsKeptAsSet()
        {
            // Offline mode starts off, and each set_offline_mode call is read back unchanged
            // through offline_mode.
            var (exit, output) = ScriptHost.Run("""
                print(svn.offline_mode)
                svn.set_offline_mode(True, False)
                print(svn.offline_mode)
                svn.set_offline_mode(False, False)
                print(svn.offline_mode)
                """);

            Assert.Equal("False\nTrue\nFalse\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void ImportPutsAnUnversionedProjectIntoTheRepositoryAndRefusesAUrlThatExists()
        {
            // /old takes r1 of a fresh repository, so the script's imports to root/new and
            // root/other become r2 and r3.
            var url = ScriptHost.Import(ScriptHost.CreateRepository() + "/old", "x.txt");
            string dir = ScriptHost.MakeTree("a.txt", "sub/b.txt"), other = ScriptHost.MakeTree("c.txt");

            // Importing to an existing URL raises ArgumentException with svn's message. Importing
            // to url/../new makes the project folder itself a working copy of root/new, because
            // the Uri resolves the dot segments. Since import is a Python keyword, the last call
            // reaches the method through getattr.
            var (exit, output) = ScriptHost.Run($$"""
                import System
                p = projects.primary
                print(p.svn.is_versioned)
                try:
                    p.svn.import_project("{{url}}", "again")
                except System.ArgumentException as e:
                    print("refused:", e.Message)
                p.svn.import_project(System.Uri("{{url}}/../new"), "import new")
                print(p.svn.is_versioned, p.svn.info.url, p.svn.info.revision, p.find("b.txt")[0].svn.is_versioned)
                q = projects.open(r"{{other}}")
                getattr(q.svn, "import")("{{url}}/../other", "import other")
                print(q.svn.is_versioned, q.svn.info.revision)
                """, dir);

            var root = url.Substring(0, url.Length - "/old".Length);
            Assert.Equal("False\nrefused: svn: Path '" + url + "' already exists\n"
                + "True " + root + "/new 2 True\nTrue 3\n", output);
            // The import message shows in the log of a file under new, so the files went in with
            // that commit.
            Assert.Contains("import new", ScriptHost.Svn("log", root + "/new/sub/b.txt"));
            Assert.Equal(0, exit);
        }

        [Fact]
        public void VersionedProjectGivesInfoAndSummaryAndCommitsLeavingIgnoreOnCommitOut()
        {
            // Starting from r1, the steps below leave the working copy in this state: one.txt is
            // modified and locked, and sub/two.txt is modified but in the ignore-on-commit
            // changelist. three.txt is added in changelist mine, and sub has a property change.
            var (url, dir) = WorkingCopy();
            File.AppendAllText(Path.Combine(dir, "one.txt"), "1\n");
            File.AppendAllText(Path.Combine(dir, "sub", "two.txt"), "2\n");
            File.WriteAllText(Path.Combine(dir, "three.txt"), "3\n");
            ScriptHost.Svn("add", Path.Combine(dir, "three.txt"));
            ScriptHost.Svn("changelist", "ignore-on-commit", Path.Combine(dir, "sub", "two.txt"));
            ScriptHost.Svn("changelist", "mine", Path.Combine(dir, "three.txt"));
            ScriptHost.Svn("lock", Path.Combine(dir, "one.txt"));
            ScriptHost.Svn("propset", "x", "y", Path.Combine(dir, "sub"));

            // info reports revision 1, schedule Normal and summary 1M. Committing one.txt and
            // three.txt makes r2 and leaves the rest at 1, giving 1:2M, with one.txt no longer
            // locked. The second commit, made with ignore_on_commit set on sub, makes r3, and
            // two.txt keeps its mark.
            var (exit, output) = ScriptHost.Run($$"""
                import System
                p = projects.primary
                i = p.svn.info
                print(str(i.url) == "{{url}}", i.revision, i.repository_root != None, i.repository_id != System.Guid.Empty, i.schedule, i.last_change_revision)
                s = p.svn.get_version_summary()
                print(s.min_version, s.max_version, s.is_modified, s.is_switched, s.version_summary)
                one, three = p.find("one.txt")[0], p.find("three.txt")[0]
                p.svn.commit("two objects", [one, three], True, True)
                print(p.svn.get_version_summary().version_summary, one.svn.is_locked, three.svn.has_modifications)
                System.IO.File.AppendAllText(r"{{dir}}/one.txt", "again\n")
                p.svn.find("sub", False)[0].svn.ignore_on_commit = True
                p.svn.commit("one.txt", None, False, False)
                print(p.svn.get_version_summary().version_summary, one.svn.is_locked, p.find("two.txt")[0].svn.ignore_on_commit)
                """, dir);

            Assert.Equal("True 1 True True Normal 1\n1 1 True False 1M\n1:2M True False\n1:3M False True\n", output);
            // After three.txt was committed, status still shows the mine changelist.
            Assert.Contains("--- Changelist 'mine'", ScriptHost.Svn("status", dir));
            // No revision from 2 on touched sub, so neither sub/two.txt nor the property on sub
            // went into a commit.
            Assert.DoesNotContain("sub", ScriptHost.Svn("log", "-v", "-r", "2:HEAD", url));
            Assert.Equal(0, exit);
        }

        [Fact]
        public void VersionedProjectUpdatesToHeadANumberOrADateAndDisconnects()
        {
            // A second working copy commits r2 and r3, so the project in dir stays at r1 while
            // head is 3.
            var (url, dir) = WorkingCopy();
            var wc = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url, wc);
            for (var n = 2; n <= 3; n++)
            {
                File.AppendAllText(Path.Combine(wc, "one.txt"), n + "\n");
                ScriptHost.Svn("commit", wc, "-m", "r" + n);
            }

            // update to head gives 3, and update_to(1) gives 1. Updating only one.txt gives the
            // mixed 1:3. A date a minute ahead resolves to head 3. disconnect removes .svn but
            // keeps the files, so the project reads as unversioned.
            var (exit, output) = ScriptHost.Run($$"""
                import System
                p = projects.primary
                summary = lambda: p.svn.get_version_summary().version_summary
                p.svn.update(None, True, False)
                print(summary())
                p.svn.update_to(1, None, True, False)
                print(summary())
                p.svn.update([p.find("one.txt")[0]], False, False)
                print(summary())
                p.svn.update_to(System.DateTime.UtcNow.AddMinutes(1), None, True, True)
                print(summary())
                p.svn.disconnect()
                print(p.svn.is_versioned, System.IO.Directory.Exists(r"{{dir}}/.svn"), System.IO.File.Exists(r"{{dir}}/one.txt"))
                """, dir);

            Assert.Equal("3\n1\n1:3\n3\nFalse False True\n", output);
            Assert.Equal(0, exit);
        }
    }
}
