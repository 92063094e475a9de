/*
 * Checks repository jobs run from Python scripts, each against a fresh repository from WorkingCopy
 * with branches as r1 and trunk as r2. trunk is checked out as the primary project. Each script
 * starts with Imports and prints state after its steps. The test compares that text, sometimes
 * checks the repository afterwards with svn cat or propget, and expects exit code 0.
 */
namespace PELTELOR.ElreVia.Tests.Scripts
{
    using System.IO;
    using Xunit;

    /// <summary>Issue 7's jobs through the start: switch, merge, copy, revert to a revision, externals, safe-merge check, history and settings.</summary>
    [Collection(ScriptHost.Collection)]
    public class RepositoryJobsTests
    {
        /// <summary>
        /// Loads the SubversionIntegration assembly so scripts can name its enums, and binds p to
        /// the primary project. It sets later two seconds ahead, after every commit the script
        /// makes, so that date resolves to head.
        /// </summary>
        private const string Imports = "import clr, System\nclr.AddReference('PELTELOR.ElreVia.SubversionIntegration')\nfrom PELTELOR.ElreVia.SubversionIntegration import *\np = projects.primary\nlater = System.DateTime.UtcNow.AddSeconds(2)\n";

        /// <summary>A repository with branches (r1) and trunk holding a.txt and sub/b.txt (r2), trunk checked out; its URL and the folder.</summary>
        private static (string Url, string Dir) WorkingCopy()
        {
            var url = ScriptHost.CreateRepository();
            ScriptHost.Svn("mkdir", url + "/branches", "-m", "branches");
            ScriptHost.Import(url + "/trunk", "a.txt", "sub/b.txt");
            var dir = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url + "/trunk", dir);
            return (url, dir);
        }

        [Fact]
        public void CopyFromBaseRevisionDateOrWorkingCopyAndSwitch()
        {
            var (url, dir) = WorkingCopy();

            // a.txt is modified first. base_revision copies the base without that change as r3,
            // and source_revision=2 gives r4. The copy at later, which also switches, gives r5 at
            // /branches/date. Copying the working copy takes the local change into r6. Switching
            // to trunk lands on head 6, an explicit 4 on 4, and later on 6.
            var (exit, output) = ScriptHost.Run(Imports + $$"""
                R = "{{url}}"
                def where(): print(str(p.svn.info.url)[len(R):], p.svn.info.revision)
                System.IO.File.AppendAllText(p.path + "/a.txt", "local\n")
                p.svn.copy(R + "/branches/base", "from base", base_revision=True)
                p.svn.copy(System.Uri(R + "/branches/two"), "from r2", source_revision=2)
                p.svn.copy(R + "/branches/date", "from a date", source_revision=later, switch_to_new_location=True)
                where()
                p.svn.copy(R + "/branches/work", "from the working copy", switch_to_new_location=True)
                where()
                p.svn.switch(R + "/trunk")
                where()
                p.svn.switch(System.Uri(R + "/branches/two"), 4)
                where()
                p.svn.switch(R + "/branches/base", later)
                where()
                """, dir);

            Assert.Equal("/branches/date 5\n/branches/work 6\n/trunk 6\n/branches/two 4\n/branches/base 6\n", output);
            // Only the copy taken from the working copy holds the local line.
            Assert.Equal("a.txt\nlocal\n", ScriptHost.Svn("cat", url + "/branches/work/a.txt"));
            Assert.Equal("a.txt\n", ScriptHost.Svn("cat", url + "/branches/base/a.txt"));
            Assert.Equal(0, exit);
        }

        [Fact]
        public void MergeTakesNoneANumberAPairASliceOrAListWithFlags()
        {
            // The branch b is r3, and r4 and r5 change a.txt and sub/b.txt on it. The update
            // leaves dir at r5.
            var (url, dir) = WorkingCopy();
            ScriptHost.Svn("copy", url + "/trunk", url + "/branches/b", "-m", "branch");
            var branch = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url + "/branches/b", branch);
            File.AppendAllText(Path.Combine(branch, "a.txt"), "r4\n");
            ScriptHost.Svn("commit", branch, "-m", "r4");
            File.AppendAllText(Path.Combine(branch, "sub", "b.txt"), "r5\n");
            ScriptHost.Svn("commit", branch, "-m", "r5");
            ScriptHost.Svn("update", dir);

            // revert undoes each merge, so each line shows one merge's effect; the check lists
            // local changes or gives None. A dry run changes nothing. 4, "4" and (4, 5) bring in
            // a.txt, the pair also sub/b.txt, with a property change on the root. RecordOnly
            // changes only the root's properties. IgnoreAncestry with [(4, 5)] changes sub/b.txt
            // alone.
            var (exit, output) = ScriptHost.Run(Imports + $$"""
                B = "{{url}}/branches/b"
                for flags, ranges in [(SvnMergeFlags.DryRun, None), (SvnMergeFlags.Default, 4), (SvnMergeFlags.Default, "4"), (SvnMergeFlags.Default, (4, 5)), (SvnMergeFlags.RecordOnly, slice(3, None)),
                        (SvnMergeFlags.IgnoreAncestry, [(4, 5)]), (SvnMergeFlags.Force | SvnMergeFlags.AllowMixedRevisions, None)]:
                    p.svn.merge(System.Uri(B) if ranges is None else B, flags, ranges)
                    print(flags, "|", str(p.svn.check_objects_preventing_safe_merge()).replace("\n", "; "))
                    p.svn.revert(True)
                """, dir);

            Assert.Equal("DryRun | None\n"
                + "Default | .: properties modified; a.txt: modified\n"
                + "Default | .: properties modified; a.txt: modified\n"
                + "Default | .: properties modified; a.txt: modified; sub/b.txt: modified\n"
                + "RecordOnly | .: properties modified\n"
                + "IgnoreAncestry | sub/b.txt: modified\n"
                + "Force, AllowMixedRevisions | .: properties modified; a.txt: modified; sub/b.txt: modified\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void RevertProjectToRevisionRefusesLocalChangesUnlessOverwritten()
        {
            // The script commits r3 to a.txt, then modifies sub/b.txt. Reverting to 2 without
            // overwriting raises InvalidOperationException and leaves a.txt at r3. With True,
            // a.txt gets its r2 text back and counts as modified, and the local line in sub/b.txt
            // is dropped.
            var (_, dir) = WorkingCopy();

            var (exit, output) = ScriptHost.Run(Imports + """
                read = lambda name: System.IO.File.ReadAllText(p.path + "/" + name).replace("\n", " ")
                System.IO.File.AppendAllText(p.path + "/a.txt", "r3\n")
                p.svn.commit("r3", None, False, False)
                System.IO.File.AppendAllText(p.path + "/sub/b.txt", "local\n")
                try:
                    p.svn.revert_project_to_revision(2)
                except System.InvalidOperationException as e:
                    print("refused:", e.Message, "|", read("a.txt"))
                p.svn.revert_project_to_revision(2, True)
                print(read("a.txt"), "|", read("sub/b.txt"), "|", p.svn.check_objects_preventing_safe_merge().replace("\n", "; "))
                """, dir);

            Assert.Equal("refused: The project contains local modifications. | a.txt r3 \n"
                + "a.txt  | sub/b.txt  | a.txt: modified\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void IncludeExternalOnTheProjectAndOnFoldersAtRevisionsOrDates()
        {
            // lib and other are imported as r3 and r4, so head is 4 when the externals are added.
            var (url, dir) = WorkingCopy();
            ScriptHost.Import(url + "/lib", "l.txt");
            ScriptHost.Import(url + "/other", "o.txt");

            // The project's external goes on the root, not on sub. The one on sub at later is
            // stored as revision 4, head at that time. A missing URL raises ArgumentException
            // whose first line is svn's message.
            var (exit, output) = ScriptHost.Run(Imports + $$"""
                R = "{{url}}"
                sub = p.find("sub")[0]
                p.svn.include_external(R + "/lib")
                sub.svn.include_external(R + "/other", 4)
                sub.svn.include_external(System.Uri(R + "/lib"), later)
                try:
                    sub.svn.include_external(R + "/nothing")
                except System.ArgumentException as e:
                    print("refused:", e.Message.splitlines()[0])
                print([c.get_name() for c in sub.svn.get_children(False)], p.find("o.txt")[0].svn.is_external, p.find("lib")[0].svn.is_external, sub.svn.is_external)
                """, dir);

            Assert.Equal("refused: svn: warning: W170000: URL '" + url + "/nothing' non-existent in revision 4\n['b.txt', 'lib', 'other'] True True False\n", output);
            // sub's svn:externals lists other then lib, each as URL@revision followed by its
            // folder name.
            Assert.Equal(url + "/other@4 other\n" + url + "/lib@4 lib\n\n", ScriptHost.Svn("propget", "svn:externals", Path.Combine(dir, "sub")));
            Assert.Equal(0, exit);
        }

        [Fact]
        public void HistoryOfCopiesAndMovesAndSettingsFallingBackToTheDefaults()
        {
            // Uncommitted copy of a.txt to c.txt and move of sub/b.txt to d.txt; the script finds
            // b.txt among sub's deleted children.
            var (_, dir) = WorkingCopy();
            ScriptHost.Svn("copy", Path.Combine(dir, "a.txt"), Path.Combine(dir, "c.txt"));
            ScriptHost.Svn("move", Path.Combine(dir, "sub", "b.txt"), Path.Combine(dir, "d.txt"));

            // The history properties link the four items both ways, and a.txt has no copied_from.
            // Project settings start as UseDefault, with effective values equal to the defaults
            // Manual, Never and Always. A project value overrides its default. A changed default
            // shows through while the project setting stays UseDefault. default_auto_locking_mode
            // is set back to its starting Never.
            var (exit, output) = ScriptHost.Run(Imports + """
                a, c, d = [p.find(n)[0] for n in ("a.txt", "c.txt", "d.txt")]
                b = p.find("sub")[0].svn.get_deleted_children(False)[0]
                print([o.get_name() for o in a.svn.copied_to], c.svn.copied_from.get_name(), d.svn.moved_from.get_name(False), b.svn.moved_to.get_name(), a.svn.copied_from)
                s = p.svn
                show = lambda: print(s.project_conflict_resolution_mode, s.effective_conflict_resolution_mode, s.project_auto_locking_mode, s.effective_auto_locking_mode,
                    s.project_conflict_resolution_use_markers, s.effective_conflict_resolution_use_markers)
                print(svn.default_conflict_resolution_mode, svn.default_auto_locking_mode, svn.default_conflict_resolution_use_markers)
                show()
                s.project_conflict_resolution_mode = SvnConflictResolutionMode.Theirs
                s.project_conflict_resolution_use_markers = SvnConflictUseMarkerMode.Never
                svn.default_auto_locking_mode = SvnAutoLockingMode.Always
                show()
                svn.default_auto_locking_mode = SvnAutoLockingMode.Never
                s.project_conflict_resolution_mode = SvnConflictResolutionMode.UseDefault
                show()
                """, dir);

            Assert.Equal("['c.txt'] a.txt b.txt d.txt None\nManual Never Always\n"
                + "UseDefault Manual UseDefault Never UseDefault Always\n"
                + "Theirs Theirs UseDefault Always Never Never\n"
                + "UseDefault Manual UseDefault Never Never Never\n", output);
            Assert.Equal(0, exit);
        }
    }
}
