/*
 * Runs EditTest.Run on its own STA thread, which opens a verb's configuration page, and presses
 * the page's OK button as soon as the window appears. The saved NAME=VALUE lines are then compared
 * with the values given, or with the values the page's own rules produce. Console.Out is swapped
 * for a StringWriter around the thread, and the thread reports back through captured variables
 * that are read after Join.
 */
namespace PELTELOR.ElreVia.Tests.TestConfigPages
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using PELTELOR.ElreVia.Host;
    using PELTELOR.ElreVia.Tests.Scripts;
    using Xunit;

    /// <summary>
    /// Each action's page as the Test Manager's editor uses it, through `edit-test` (EditTest.Run): reloaded from the values, then OK (SaveAndValidate).
    /// </summary>
    [Collection(ScriptHost.Collection)]
    public class ConfigPageTests
    {
        /// <summary>
        /// Output is compared line by line in order. In every case here the saved names come out
        /// sorted. A page drops values its settings make irrelevant, such as the variable under
        /// RequireCurrent or a blank title, and fills in defaults.
        /// </summary>
        [Theory]
        // reloaded, then saved: the same values (expected null)
        [InlineData("Checkout", "AsLibrary=autodetect|LocalProjectName=p.project|LocalProjectPath=/tmp/wc|OmitExternals=True|RepositoryUrl=file:///tmp/repo/trunk|Revision=42", null)]
        [InlineData("Checkout", "AsLibrary=True|LocalProjectName=|LocalProjectPath=|OmitExternals=False|RepositoryUrl=svn://127.0.0.1/r|Revision={2026-01-31T10:00:00Z}", null)]
        [InlineData("Switch", "RepositoryUrl=file:///tmp/repo/branches/b1|Revision=BASE", null)]
        [InlineData("CheckForLocalChanges", "CheckForCleanState=True|CheckListModifications=ModifiedTree|CheckNoModifications=False|CheckSingleRevision=True", null)]
        [InlineData("CheckForUpdates", "CheckForUpdatesMode=OutputBooleanToVariable|CheckForUpdatesOutputVariable=updates", null)]
        [InlineData("CheckForUpdates", "CheckForUpdatesMode=RequireIncomingChanges", null)]
        [InlineData("CommitAllChanges", "CommitKeepChangelists=True|CommitKeepLocks=True|CommitMessage=fix|CommitUpdateAfter=False", null)]
        [InlineData("ReportRevisionInformation", "AddInfoSummaryToVariable=summary|AddInfoToHeader=True|AddInfoToHeaderTitle=Versions|AddInfoUrlToVariable=url", null)]
        // the pages' own rules
        [InlineData("CheckForUpdates", "CheckForUpdatesMode=RequireCurrent|CheckForUpdatesOutputVariable=updates", "CheckForUpdatesMode=RequireCurrent")]
        [InlineData("ReportRevisionInformation", "AddInfoToHeaderTitle=  |AddInfoUrlToVariable=url|AddInfoSummaryToVariable=", "AddInfoToHeader=True|AddInfoUrlToVariable=url")]
        [InlineData("ReportRevisionInformation", "AddInfoToHeader=False|AddInfoToHeaderTitle=Versions|AddInfoSummaryToVariable= ", "AddInfoToHeader=False")]
        [InlineData("CommitAllChanges", "", "CommitKeepChangelists=False|CommitKeepLocks=False|CommitMessage=|CommitUpdateAfter=True")]
        public void PageOpensAndOkSavesTheValues(string verb, string values, string expected)
        {
            // An empty values string means no values at all, not one empty value.
            var (exit, output, opened) = EditAndPressOk(verb, values.Length == 0 ? new string[0] : values.Split('|'));

            // The output is split on both '\n' and '\r', because the StringWriter uses the
            // platform's line ending.
            Assert.Equal((expected ?? values).Split('|'), output.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(0, exit);
            Assert.True(opened);
        }

        [Theory]
        [InlineData("Disconnect")]
        [InlineData("UpdateToHeadRevision")]
        public void ActionWithoutPageSaysSo(string verb)
        {
            // These verbs have no page, so no window ever opens and the idle handler never clicks
            // anything.
            var (exit, output, opened) = EditAndPressOk(verb);

            Assert.Equal("The action " + verb + " has no configuration page.", output.Trim());
            Assert.Equal(0, exit);
            Assert.False(opened);
        }

        /// <summary>Runs edit-test VERB VALUES on an STA thread and presses OK in its window; the exit code, the output, whether a window opened.</summary>
        private static (int, string, bool) EditAndPressOk(string verb, params string[] values)
        {
            // Both are set on the editor thread and read only after Join.
            var exit = -1;
            var opened = false;
            var thread = new Thread(() =>
            {
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    // The newest open form is the editor's window. Until it exists, each Idle
                    // event passes without doing anything.
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (form == null)
                        return;
                    // The handler unsubscribes before clicking, so OK is pressed only once.
                    // Pressing it is what lets EditTest.Run return.
                    Application.Idle -= idle;
                    opened = true;
                    ((Button)form.AcceptButton).PerformClick();
                };
                Application.Idle += idle;
                exit = EditTest.Run(verb, values);
                // When no window opened, the handler is still subscribed and is removed here.
                Application.Idle -= idle;
            });
            // Windows Forms needs a single-threaded apartment for its windows.
            thread.SetApartmentState(ApartmentState.STA);
            var stdout = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                thread.Start();
                thread.Join();
            }
            finally
            {
                // Console.Out is restored even when the thread setup throws.
                Console.SetOut(stdout);
            }
            return (exit, output.ToString(), opened);
        }
    }
}
