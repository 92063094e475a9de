/*
 * Each test builds a real repository through ScriptHost, checks it out, runs one action verb with
 * NAME=VALUE pairs, and then checks the printed report lines, the exit code and the working copy's
 * state through the svn command line. An entry of the form $name=value defines a variable that
 * {name} in other values expands to. Run captures Console.Out around each call, and the collection
 * keeps these tests from running alongside other tests that swap the console.
 */
namespace PELTELOR.ElreVia.Tests.TestActions
{
    using System;
    using System.IO;
    using System.Linq;
    using PELTELOR.ElreVia.Host;
    using PELTELOR.ElreVia.Host.TestManager;
    using PELTELOR.ElreVia.Tests.Scripts;
    using Xunit;

    /// <summary>
    /// Runs 005's test actions as `run-test VERB PROJECT_DIR [NAME=VALUE ...]` does (RunTest.Run in-process) against working copies of repositories made by svnadmin.
    /// </summary>
    [Collection(ScriptHost.Collection)]
    public class TestActionTests
    {
        /// <summary>
        /// Used only for the header test, which calls Execute directly so that several runs can
        /// share one execution context.
        /// </summary>
        private static readonly TestDriverSvn.TestDriverSvn s_driver = new TestDriverSvn.TestDriverSvn();

        /// <summary>What run-test prints, and its exit code.</summary>
        private static (int Exit, string Output) Run(string verb, string dir, params string[] values)
        {
            // "\n" as NewLine makes lines written with WriteLine comparable against "\n" on any
            // platform. Text that already contains Environment.NewLine still needs "\r" removed.
            var output = new StringWriter { NewLine = "\n" };
            var stdout = Console.Out;
            // The console is shared by the whole process, so tests in the same collection can't
            // write into this writer.
            Console.SetOut(output);
            try
            {
                return (RunTest.Run(verb, dir, values), output.ToString());
            }
            finally
            {
                // Restored even when the run throws, so later output doesn't end up in a writer
                // that is no longer read.
                Console.SetOut(stdout);
            }
        }

        /// <summary>A working copy of trunk (a.txt, src/b.txt) of a new repository that also has branches/b1 (a copy of trunk).</summary>
        private static string WorkingCopy(out string trunk)
        {
            // The import becomes revision 1 of a new repository. Each file holds its own name as a
            // line; a.txt reads "a.txt\n", as the update test shows.
            trunk = ScriptHost.Import(ScriptHost.CreateRepository() + "/trunk", "a.txt", "src/b.txt");
            // The server-side copy becomes revision 2, and --parents creates branches along the
            // way. The checkout therefore starts at revision 2.
            ScriptHost.Svn("copy", trunk, trunk.Replace("/trunk", "/branches/b1"), "--parents", "-m", "branch");
            var wc = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", trunk, wc);
            return wc;
        }

        /// <summary>
        /// Appends a line, so the file shows as modified without its first line changing.
        /// </summary>
        private static void Change(string wc, string file = "a.txt") => File.AppendAllText(Path.Combine(wc, file), "changed\n");

        [Theory]
        [InlineData("autodetect", "false")]
        [InlineData("true", "true")]
        [InlineData("false", "false")]
        public void CheckoutChecksOutTheUrlAtTheRevisionWithOrWithoutExternals(string asLibrary, string omitExternals)
        {
            var wc = WorkingCopy(out var trunk);
            // The externals commit is revision 3 and the change to a.txt is revision 4. Checking
            // out at 3 must therefore miss that change.
            ScriptHost.Svn("propset", "svn:externals", "^/branches/b1/src ext", wc);
            ScriptHost.Svn("commit", wc, "-m", "externals");
            Change(wc);
            ScriptHost.Svn("commit", wc, "-m", "r4");
            // The checkout goes to dir/proj, while the folder passed as the project directory
            // stays empty.
            var dir = ScriptHost.NewFolder();

            // The URL is given as {url} and resolved from $url. AsLibrary takes each of its three
            // values, and autodetect is paired with externals included.
            var (exit, output) = Run("Checkout", ScriptHost.NewFolder(), "RepositoryUrl={url}", "$url=" + trunk, "Revision=3",
                "LocalProjectPath=" + dir, "LocalProjectName=proj", "AsLibrary=" + asLibrary, "OmitExternals=" + omitExternals);

            Assert.Equal("PASSED\n", output);
            Assert.Equal(0, exit);
            Assert.Equal("3\n", ScriptHost.Svn("info", "--show-item", "revision", Path.Combine(dir, "proj", "a.txt")));
            // ext/b.txt comes from ^/branches/b1/src and exists only when externals are not
            // omitted.
            Assert.Equal(omitExternals == "false", File.Exists(Path.Combine(dir, "proj", "ext", "b.txt")));
        }

        [Theory]
        [InlineData("true")]
        [InlineData("false")]
        public void CommitAllChangesCommitsWithTheMessageOrTheAutomaticOneKeepingLocksAndChangelistsAndUpdatesAfter(string keep)
        {
            var wc = WorkingCopy(out var trunk);
            // a.txt is locked and src/b.txt goes into changelist cl before both are changed. The
            // keep flags then decide whether these survive the commit.
            ScriptHost.Svn("lock", Path.Combine(wc, "a.txt"));
            ScriptHost.Svn("changelist", "cl", Path.Combine(wc, "src", "b.txt"));
            Change(wc);
            Change(wc, "src/b.txt");

            // {what} expands to a, so the log message is "fix a". The commit makes revision 3, and
            // updating afterwards moves the whole working copy there.
            Assert.Equal((0, "PASSED\n"), Run("CommitAllChanges", wc, "CommitMessage=fix {what}", "$what=a", "CommitKeepLocks=" + keep,
                "CommitKeepChangelists=" + keep, "CommitUpdateAfter=true"));
            Assert.Contains("fix a", ScriptHost.Svn("log", "-l1", trunk));
            Assert.Equal("3\n", ScriptHost.Svn("info", "--show-item", "revision", wc));
            var status = ScriptHost.Svn("status", "-v", wc);
            // svn status -v shows a changelist heading and a K in the lock column only for what
            // was kept. Both flags are set the same way, so either both are there or neither is.
            Assert.Equal(keep == "true", status.Contains("Changelist 'cl'") && status.Contains("     K "));

            Change(wc);
            // A blank message gets the automatic text with the user name. Without updating
            // afterwards, the root stays at 3 even though this commit made revision 4.
            Assert.Equal((0, "PASSED\n"), Run("CommitAllChanges", wc, "CommitMessage= ", "CommitKeepLocks=false", "CommitKeepChangelists=false", "CommitUpdateAfter=false"));
            Assert.Contains("Commit by TestManager user " + Environment.UserName, ScriptHost.Svn("log", "-l1", trunk));
            Assert.Equal("3\n", ScriptHost.Svn("info", "--show-item", "revision", wc));
        }

        [Fact]
        public void UpdateToHeadRevisionGetsTheOtherWorkingCopysCommit()
        {
            var wc = WorkingCopy(out var trunk);
            // A second working copy commits a change to a.txt as revision 3, while wc stays at 2.
            var other = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", trunk, other);
            Change(other);
            ScriptHost.Svn("commit", other, "-m", "other");

            Assert.Equal((0, "PASSED\n"), Run("UpdateToHeadRevision", wc));

            // The updated file now has the other commit's appended line after its original
            // content.
            Assert.Equal("a.txt\nchanged\n", File.ReadAllText(Path.Combine(wc, "a.txt")));
        }

        [Fact]
        public void CheckForLocalChangesListsTheChangesAndFailsOnceNamingEveryViolatedCheck()
        {
            var wc = WorkingCopy(out var trunk);
            // Three violations are set up. a.txt is modified and u.txt is unversioned. src is
            // switched to the branch. The root alone goes back to revision 1 with depth empty, so
            // revisions 1 and 2 are mixed.
            Change(wc);
            File.WriteAllText(Path.Combine(wc, "u.txt"), "unversioned\n");
            ScriptHost.Svn("switch", trunk.Replace("/trunk", "/branches/b1/src"), Path.Combine(wc, "src"));
            ScriptHost.Svn("update", "-r1", "--depth", "empty", wc);
            string[] checks = { "CheckNoModifications=true", "CheckSingleRevision=true", "CheckForCleanState=true" };

            // ModifiedTree prints an HTML ordered list. It holds only /a.txt, since the
            // unversioned u.txt isn't listed.
            var (exit, output) = Run("CheckForLocalChanges", wc, checks.Append("CheckListModifications=ModifiedTree").ToArray());

            // There is one FAILED line, followed by the message of each violated check in turn.
            // The last check's message ends the output.
            Assert.Equal(1, exit);
            Assert.Contains("report (AllUser): <ol>\n  <li>/a.txt</li>\n</ol>\n", output);
            Assert.Contains("\nFAILED: Revision check failed. Modifications in ", output);
            Assert.Contains("Revision check failed. Revisions beetween 1 and 2 exists.\n", output);
            Assert.EndsWith("Revision check failed. There are subtrees that differ from the repository..\n", output);

            (exit, output) = Run("CheckForLocalChanges", wc, "CheckNoModifications=false", "CheckSingleRevision=false", "CheckForCleanState=false", "CheckListModifications=CountModified");
            // With every check off, CountModified reports "1 files" (again without u.txt), and the
            // action passes.
            Assert.Equal("report (AllUser): Revision check failed. Modifications in 1 files.\nPASSED\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void CheckForUpdatesRequiresOrReportsIncomingChanges()
        {
            var wc = WorkingCopy(out var trunk);
            // Nothing has been committed since the checkout. RequireCurrent passes.
            // RequireIncomingChanges fails with the same text after FAILED:. The output mode
            // writes False into upd.
            const string current = "report (AllUser): Revision check successful. The project was up to date..\n";
            Assert.Equal((0, current + "PASSED\n"), Run("CheckForUpdates", wc, "CheckForUpdatesMode=RequireCurrent"));
            Assert.Equal((1, "FAILED: Revision check successful. The project was up to date..\n"), Run("CheckForUpdates", wc, "CheckForUpdatesMode=RequireIncomingChanges"));
            Assert.Equal((0, current + "output upd = False\nPASSED\n"), Run("CheckForUpdates", wc, "CheckForUpdatesMode=OutputBooleanToVariable", "CheckForUpdatesOutputVariable=upd"));

            // Two commits on the server side, revisions 3 and 4, give the working copy incoming
            // changes.
            ScriptHost.Svn("delete", trunk + "/a.txt", "-m", "gone");
            ScriptHost.Svn("mkdir", trunk + "/new", "-m", "added");

            const string changes = "report (AllUser): Revision check successful. The project has been updated..\n";
            // With incoming changes every mode's outcome flips, and the output variable becomes
            // True.
            Assert.Equal((1, "FAILED: Revision check successful. The project has been updated..\n"), Run("CheckForUpdates", wc, "CheckForUpdatesMode=RequireCurrent"));
            Assert.Equal((0, changes + "PASSED\n"), Run("CheckForUpdates", wc, "CheckForUpdatesMode=RequireIncomingChanges"));
            Assert.Equal((0, changes + "output upd = True\nPASSED\n"), Run("CheckForUpdates", wc, "CheckForUpdatesMode=OutputBooleanToVariable", "CheckForUpdatesOutputVariable=upd"));
        }

        [Fact]
        public void ReportRevisionInformationReportsAndAddsUniqueHeadersAndOutputVariables()
        {
            var wc = WorkingCopy(out var trunk);
            Change(wc);
            // The summary 2M traces to a working copy at revision 2 with a local change. The URL
            // line ends with Environment.NewLine, which is why "\r" is removed before comparing.
            var info = "Repository url: " + trunk + "." + Environment.NewLine + "2M.";

            var (exit, output) = Run("ReportRevisionInformation", wc, "AddInfoToHeader=true", "AddInfoUrlToVariable=url", "AddInfoSummaryToVariable=sum");

            // Without a title, the header reads "Version %Info for" followed by the folder name
            // and a period.
            Assert.Equal("report (TestCaseContext): " + info + "\nheader Version %Info for " + Path.GetFileName(wc) + ".: " + info
                + "\noutput url = " + trunk + "\noutput sum = 2M\nPASSED\n", output.Replace("\r", ""));
            Assert.Equal(0, exit);

            var context = new HostExecutionContext();
            var inputs = new HostTestArguments();
            // The {t} expression in the title reads this input, so every header titled by it is T.
            inputs["t"].Value = "T";
            foreach (var header in new[] { "true", "false", "true", "true" })
                s_driver.Execute(new HostTestAction("ReportRevisionInformation", new[] { "AddInfoToHeader=" + header, "AddInfoToHeaderTitle={t}" }), inputs, new HostTestArguments(), context);
            // Three of the four calls add a header, and repeated titles get _1 and _2 appended, so
            // each key stays unique. Each of the four calls adds a line, headers or not.
            Assert.Equal(new[] { "T", "T_1", "T_2" }, context.TesteeVersions.Keys.Cast<string>());
            Assert.Equal(4, context.Lines.Count);
        }

        [Fact]
        public void SwitchSwitchesTheProjectToTheUrl()
        {
            var wc = WorkingCopy(out var trunk);
            var branch = trunk.Replace("/trunk", "/branches/b1");

            // {branch} expands to the branch URL, and HEAD is its newest revision.
            Assert.Equal((0, "PASSED\n"), Run("Switch", wc, "RepositoryUrl={branch}", "$branch=" + branch, "Revision=HEAD"));

            Assert.Contains("URL: " + branch + "\n", ScriptHost.Svn("info", wc).Replace("\r", ""));
        }

        [Fact]
        public void DisconnectRemovesTheWorkingCopy()
        {
            var wc = WorkingCopy(out _);

            // The .svn folder is gone while the files stay, so the folder is no longer a working
            // copy.
            Assert.Equal((0, "PASSED\n"), Run("Disconnect", wc));

            Assert.False(Directory.Exists(Path.Combine(wc, ".svn")));
            Assert.True(File.Exists(Path.Combine(wc, "a.txt")));
        }

        [Theory]
        [InlineData("Checkout", null)]
        [InlineData("Checkout", "Error: RepositoryUrl: ", "RepositoryUrl=no url")]
        [InlineData("Checkout", "Error: Revision: ", "Revision=tip")]
        [InlineData("Checkout", "Warning: LocalProjectPath: Path is not absolute!", "LocalProjectPath=rel/dir")]
        [InlineData("Checkout", "Error: LocalProjectName: File name contains path components", "LocalProjectName=sub/proj")]
        [InlineData("Checkout", "Error: AsLibrary: Whether to check out as library - may be true, false or autodetect", "AsLibrary=maybe")]
        [InlineData("Checkout", "Error: OmitExternals: Value is no boolean (true or false).", "OmitExternals=maybe")]
        [InlineData("Checkout", null, "RepositoryUrl={url}", "LocalProjectPath={dir}", "LocalProjectName={name}", "AsLibrary={lib}", "OmitExternals={omit}")]
        [InlineData("CommitAllChanges", null)]
        [InlineData("CommitAllChanges", "Error: CommitKeepLocks: Value is no boolean (true or false).", "CommitKeepLocks=yes")]
        [InlineData("CommitAllChanges", "Error: CommitUpdateAfter: Value is missing.", "CommitUpdateAfter=")]
        [InlineData("CommitAllChanges", null, "CommitKeepLocks={keep}")]
        [InlineData("CheckForLocalChanges", null)]
        [InlineData("CheckForLocalChanges", "Error: CheckForCleanState: Value is no boolean (true or false).", "CheckForCleanState=1")]
        [InlineData("CheckForLocalChanges", "Error: CheckListModifications: ", "CheckListModifications=All")]
        [InlineData("CheckForUpdates", null)]
        [InlineData("CheckForUpdates", "Error: CheckForUpdatesMode: ", "CheckForUpdatesMode=Sometimes")]
        [InlineData("CheckForUpdates", "Error: CheckForUpdatesOutputVariable: Value is missing.", "CheckForUpdatesMode=OutputBooleanToVariable")]
        [InlineData("ReportRevisionInformation", null)]
        [InlineData("ReportRevisionInformation", "Error: AddInfoToHeader: Value is no boolean (true or false).", "AddInfoToHeader=yes")]
        [InlineData("ReportRevisionInformation", "Error: AddInfoUrlToVariable: Value is empty.", "AddInfoUrlToVariable= ")]
        [InlineData("ReportRevisionInformation", "Error: AddInfoSummaryToVariable: Value is empty.", "AddInfoSummaryToVariable= ")]
        [InlineData("ReportRevisionInformation", null, "AddInfoToHeader={header}")]
        [InlineData("Switch", null)]
        [InlineData("Switch", "Error: RepositoryUrl: ", "RepositoryUrl=no url")]
        [InlineData("Switch", "Error: Revision: ", "Revision=-1")]
        [InlineData("Switch", null, "RepositoryUrl={url}")]
        [InlineData("Disconnect", null)]
        public void ValidationAnswersABadValueWithItsMessageAndSkipsExpressions(string verb, string expected, params string[] values)
        {
            // These valid values cover every verb's parameters. The cases with null expected show
            // that names meant for other verbs raise nothing. A value appended later overrides the
            // one here, as Revision=tip after Revision=HEAD shows. A value given as a {expression}
            // isn't validated.
            var valid = new[]
            {
                "RepositoryUrl=file:///repo/trunk", "Revision=HEAD", "LocalProjectPath=" + Path.GetTempPath(), "LocalProjectName=proj", "AsLibrary=autodetect",
                "CommitKeepLocks=false", "CommitKeepChangelists=false", "CommitUpdateAfter=true", "CheckNoModifications=true", "CheckSingleRevision=false",
                "CheckForCleanState=false", "CheckListModifications=CountModified", "CheckForUpdatesMode=RequireCurrent", "AddInfoToHeader=true",
            };

            // The URL here needn't exist, since only the Error: and Warning: lines are kept. Some
            // expected texts give only the parameter's prefix, so they are compared with
            // StartsWith.
            var messages = Run(verb, ScriptHost.NewFolder(), valid.Concat(values).ToArray()).Output.Split('\n')
                .Where(line => line.StartsWith("Error: ") || line.StartsWith("Warning: ")).ToList();

            // A bad value must produce exactly one message; for example, a relative
            // LocalProjectPath gives a warning rather than an error.
            if (expected == null)
                Assert.Empty(messages);
            else
                Assert.StartsWith(expected, Assert.Single(messages));
        }
    }
}
