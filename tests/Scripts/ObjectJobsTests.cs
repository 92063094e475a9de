/*
 * Runs scripts through ScriptHost on fresh working copies to check the svn side of project
 * objects. It covers navigation by find and children, status flags, add, commit, update, revert,
 * locks, conflict resolution and the working-set events. Each test builds its own repository and
 * checkout with WorkingCopy, then sets the on-disk state with ScriptHost.Svn and direct file
 * writes. It then runs a script prefixed with Names and compares the whole printed output and the
 * exit code. The expected strings follow each script's prints line by line.
 */
namespace PELTELOR.ElreVia.Tests.Scripts
{
    using System.IO;
    using Xunit;

    /// <summary>Issue 6's jobs through the start: navigation, deleted objects, object status and actions, locks, conflicts and the working-set events.</summary>
    [Collection(ScriptHost.Collection)]
    public class ObjectJobsTests
    {
        /// <summary>Script lines: `names(objects)` gives the objects' names ("proj" for the project).</summary>
        private const string Names = "import System\np = projects.primary\ndef names(l): return [o.get_name(False) if hasattr(o, 'get_name') else 'proj' for o in l]\n";

        /// <summary>A new repository with the files imported as /proj (r1), checked out; the URL and the working copy.</summary>
        private static (string Url, string Dir) WorkingCopy(params string[] paths)
        {
            // Import returns the URL of /proj that the checkout then uses; the paths may include
            // folders, as in "d/e/f.txt".
            var url = ScriptHost.Import(ScriptHost.CreateRepository() + "/proj", paths);
            var dir = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url, dir);
            return (url, dir);
        }

        /// <summary>
        /// get_children and get_deleted_children list depth-first, and get_children also returns
        /// deleted entries (a.txt, e, f.txt) and unversioned ones (n.txt). find takes either a name
        /// plus a recursive flag or path parts such as ("d", "e"); with no arguments it throws
        /// ArgumentException. e's index is 1 because it comes after b.txt under d.
        /// </summary>
        [Fact]
        public void NavigationDeletedObjectsAndStatus()
        {
            var (_, dir) = WorkingCopy("a.txt", "c.txt", "d/b.txt", "d/e/f.txt");
            // svn delete schedules a.txt and the folder d/e (with f.txt) for deletion, so they
            // show as deleted children that are still versioned.
            ScriptHost.Svn("delete", Path.Combine(dir, "a.txt"), Path.Combine(dir, "d/e"));
            File.AppendAllText(Path.Combine(dir, "c.txt"), "more\n");
            File.WriteAllText(Path.Combine(dir, "n.txt"), "new\n");

            var (exit, output) = ScriptHost.Run(Names + """
                print(names(p.svn.get_children(True)), names(p.svn.get_deleted_children(True)))
                d = p.svn.find("d", False)[0]
                print(names(d.svn.get_children(False)), names(d.svn.get_deleted_children(True)), names(p.svn.find("f.txt", True)))
                e = p.svn.find("d", "e")[0]
                print(e.get_name(False), e.is_folder, e.parent == d, e.index, e.handle == p.handle, e.project == p, names(e.get_children(False)), e.svn.is_deleted, e.svn.is_versioned)
                a = p.svn.find("a.txt", False)[0]
                print(a.parent == p, a.is_folder, a.guid == p.svn.get_deleted_children(False)[0].guid, a.svn.is_deleted, a.svn.has_modifications)
                try:
                    p.svn.find()
                except System.ArgumentException:
                    print("ArgumentException")
                c = p.svn.find("c.txt", False)[0]
                s = c.svn
                print(s.is_versioned, s.is_added, s.has_modifications, s.is_locked, s.has_conflict, s.has_deleted_children, s.is_external, s.ignore_on_commit)
                print(d.svn.has_deleted_children, d.svn.has_modifications, p.svn.find("d", "b.txt")[0].svn.has_modifications, p.svn.find("n.txt", False)[0].svn.is_versioned)
                try:
                    e.svn.revert(False)
                except System.InvalidOperationException:
                    print("InvalidOperationException")
                e.svn.revert(True)
                print(names(p.svn.get_deleted_children(True)), p.svn.find("d", "e")[0].svn.is_deleted)
                """, dir);

            // A deleted file counts as modified (the closing True True on the fourth line). A
            // folder with a deleted descendant reports both has_deleted_children and
            // has_modifications, while the unchanged b.txt does not. Reverting e throws without
            // recursion; with it, e and f.txt come back, leaving only a.txt deleted.
            Assert.Equal(
                "['a.txt', 'c.txt', 'd', 'b.txt', 'e', 'f.txt', 'n.txt'] ['a.txt', 'e', 'f.txt']\n"
                + "['b.txt', 'e'] ['e', 'f.txt'] ['f.txt']\n"
                + "e True True 1 True True ['f.txt'] True True\n"
                + "True False True True True\n"
                + "ArgumentException\n"
                + "True False True False False False False False\n"
                + "True True False False\n"
                + "InvalidOperationException\n"
                + "['a.txt'] False\n", output);
            Assert.Equal(0, exit);
        }

        /// <summary>
        /// The two commits make r2 (a.txt) and r3 (n.txt). update_to(1) takes a.txt back to r1, and
        /// update brings it to the head, r3. A folder's has_modifications follows its children:
        /// after reverting b.txt alone, d stays modified through c.txt, and only d's recursive
        /// revert clears it.
        /// </summary>
        [Fact]
        public void ObjectActions()
        {
            var (_, dir) = WorkingCopy("a.txt", "d/b.txt", "d/c.txt");
            File.AppendAllText(Path.Combine(dir, "a.txt"), "more\n");
            // n.txt starts unversioned, so the script must add it before committing it.
            File.WriteAllText(Path.Combine(dir, "n.txt"), "new\n");

            var (exit, output) = ScriptHost.Run(Names + """
                a, n = p.svn.find("a.txt", False)[0], p.svn.find("n.txt", False)[0]
                n.svn.add()
                print(n.svn.is_versioned, n.svn.is_added)
                a.svn.ignore_on_commit = True
                print(a.svn.ignore_on_commit)
                a.svn.ignore_on_commit = False
                print(a.svn.ignore_on_commit)
                a.svn.commit("a", False, False, False)
                n.svn.commit("n", False, True, True)
                print(a.svn.has_modifications, n.svn.is_added, a.svn.info.revision, n.svn.info.revision)
                a.svn.update_to(1, False, False)
                print(a.svn.info.revision)
                a.svn.update(True, False)
                print(a.svn.info.revision)
                d, b = p.svn.find("d", False)[0], p.svn.find("d", "b.txt")[0]
                System.IO.File.AppendAllText(p.path + "/d/b.txt", "x")
                System.IO.File.AppendAllText(p.path + "/d/c.txt", "x")
                print(b.svn.has_modifications, d.svn.has_modifications)
                b.svn.revert(False)
                print(b.svn.has_modifications, d.svn.has_modifications)
                d.svn.revert(True)
                print(d.svn.has_modifications)
                """, dir);

            Assert.Equal("True True\nTrue\nFalse\nFalse False 2 3\n1\n3\nTrue True\nFalse True\nFalse\n", output);
            Assert.Equal(0, exit);
        }

        /// <summary>
        /// is_locked is True only for locks held by this working copy, so b.txt, locked from the
        /// other checkout, reads False. On a folder, lock's last argument makes it recursive, so
        /// locking d locks c.txt and e.txt. A plain lock on b.txt fails with W160035 in the
        /// message; the forced one steals it.
        /// </summary>
        [Fact]
        public void LocksOfObjectsAndProjectsAndALockTakenElsewhere()
        {
            var (url, dir) = WorkingCopy("a.txt", "b.txt", "d/c.txt", "d/e.txt");
            var other = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url, other);
            // The other checkout's lock on b.txt is taken outside the script, so the script can
            // learn of it only from the repository.
            ScriptHost.Svn("lock", "-m", "theirs", Path.Combine(other, "b.txt"));

            var (exit, output) = ScriptHost.Run(Names + "other = r'" + other + "'\n" + """
                a, b, c, e = [p.svn.find(*n.split("/"))[0] for n in ("a.txt", "b.txt", "d/c.txt", "d/e.txt")]
                d = c.parent
                def locks(): return [o.svn.is_locked for o in (a, b, c, e)]
                a.svn.lock("mine", False)
                print(locks())
                a.svn.unlock()
                d.svn.lock("mine", False, True)
                print(locks())
                d.svn.unlock(True)
                print(locks())
                try:
                    b.svn.lock("mine", False)
                except Exception as x:
                    print("refused", "W160035" in str(x))
                b.svn.lock("stolen", True)
                print(locks())
                def mod(x): print(x.action, names(x.removed_objects), names(x.result))
                svn.working_set_modified += mod
                p.svn.lock([a, b, c], "mine", False)
                print(locks())
                System.Diagnostics.Process.Start("svn", "lock -q --force " + other + "/a.txt").WaitForExit()
                p.svn.revalidate_locks()
                print(locks())
                p.svn.unlock([])
                print(locks())
                """, dir);

            // Locking [a, b, c] drops b.txt, already locked here, from the working set
            // (MustBeUnlocked). After the external forced lock of a.txt, revalidate_locks reports
            // a.txt as no longer ours. unlock([]) works over the whole project: MustBeOurLock
            // removes a.txt and e.txt, which this copy does not hold, so b.txt and c.txt are the
            // ones unlocked.
            Assert.Equal(
                "[True, False, False, False]\n[False, False, True, True]\n[False, False, False, False]\n"
                + "refused True\n[False, True, False, False]\n"
                + "MustBeUnlocked ['b.txt'] ['a.txt', 'c.txt']\n[True, True, True, False]\n[False, True, True, False]\n"
                + "MustBeOurLock ['a.txt', 'e.txt'] ['proj', 'b.txt', 'd', 'c.txt']\n"
                + "[False, False, False, False]\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void ConflictsAreResolvedEachWayAndMarkedAsResolved()
        {
            // The first six names pair in order with the six SvnResolution values, since zip stops
            // at the shorter tuple. m1 is marked resolved on its own, and d/m2 is left for the
            // project-wide mark_as_resolved.
            var names = new[] { "base", "working", "mine-full", "theirs-full", "mine-conflict", "theirs-conflict", "m1", "d/m2" };
            var (url, dir) = WorkingCopy(names);
            var other = ScriptHost.NewFolder();
            ScriptHost.Svn("checkout", url, other);
            // Both copies write different content and only the other's is committed as r2, so the
            // script's update conflicts on every file.
            foreach (var name in names)
            {
                File.WriteAllText(Path.Combine(other, name), "theirs\n");
                File.WriteAllText(Path.Combine(dir, name), "mine\n");
            }
            ScriptHost.Svn("commit", other, "-m", "theirs");

            var (exit, output) = ScriptHost.Run(Names + """
                fs = [p.svn.find(*n.split("/"))[0] for n in ("base", "working", "mine-full", "theirs-full", "mine-conflict", "theirs-conflict", "m1", "d/m2")]
                print(fs[0].svn.has_conflict)
                p.svn.update(None, True, False)
                print([f.svn.has_conflict for f in fs])
                for f, r in zip(fs, (SvnResolution.Base, SvnResolution.Working, SvnResolution.MineFull, SvnResolution.TheirsFull, SvnResolution.MineConflict, SvnResolution.TheirsConflict)):
                    f.svn.resolve_conflict(r)
                fs[6].svn.mark_as_resolved()
                print([f.svn.has_conflict for f in fs])
                p.svn.mark_as_resolved()
                print(fs[7].svn.has_conflict)
                """, dir);

            Assert.Equal("False\n[True, True, True, True, True, True, True, True]\n[False, False, False, False, False, False, False, True]\nFalse\n", output);
            Assert.Equal(0, exit);
            // Base must restore the r1 content, asserted as "base\n", and Working keeps the
            // conflict markers. Because the whole file conflicts, each -conflict choice gives the
            // same text as the matching -full one.
            string Text(string name) => File.ReadAllText(Path.Combine(dir, name));
            Assert.Equal("base\n", Text("base"));
            Assert.Contains("<<<<<<<", Text("working"));
            Assert.Equal(new[] { "mine\n", "theirs\n", "mine\n", "theirs\n" }, new[] { Text("mine-full"), Text("theirs-full"), Text("mine-conflict"), Text("theirs-conflict") });
        }

        /// <summary>
        /// nf/z.txt commits with its added parent nf pulled into the working set. ng in the
        /// ignore-on-commit changelist blocks the same for ng/z.txt: with no conflict handler the
        /// commit throws, and with one the handler sees ng as the candidate and z.txt is dropped,
        /// leaving an empty result.
        /// </summary>
        [Fact]
        public void WorkingSetEventsReachScriptHandlersAndAnUnhandledConflictFails()
        {
            var (_, dir) = WorkingCopy("a.txt", "d/b.txt", "d/c.txt");
            File.AppendAllText(Path.Combine(dir, "d/b.txt"), "more\n");
            // nf and ng are scheduled for add but not committed, so z.txt inside either can only
            // be committed together with its parent folder.
            foreach (var folder in new[] { "nf", "ng" })
            {
                Directory.CreateDirectory(Path.Combine(dir, folder));
                File.WriteAllText(Path.Combine(dir, folder, "z.txt"), "z\n");
                ScriptHost.Svn("add", Path.Combine(dir, folder));
            }

            var (exit, output) = ScriptHost.Run(Names + """
                def mod(x): print("modified", x.action, names(x.original_objects), names(x.added_objects), names(x.removed_objects), names(x.result))
                def conflict(x): print("conflict", x.action, x.conflicting_candidate.get_name(False), x.reason_for_selection, x.object_causing_selection.get_name(False), x.reason_for_deselection, x.object_causing_deselection.get_name(False))
                svn.working_set_modified += mod
                z = p.svn.find("nf", "z.txt")[0]
                z.svn.commit("z", False, False, False)
                print(z.svn.is_added, z.parent.svn.is_added)
                g = p.svn.find("ng", False)[0]
                g.svn.ignore_on_commit = True
                print(g.svn.ignore_on_commit)
                try:
                    p.svn.find("ng", "z.txt")[0].svn.commit("z", False, False, False)
                except System.InvalidOperationException:
                    print("InvalidOperationException")
                svn.working_set_modification_conflict += conflict
                p.svn.find("ng", "z.txt")[0].svn.commit("z", False, False, False)
                p.svn.find("d", False)[0].svn.revert(True)
                p.svn.revert(False)
                p.svn.revert(True)
                System.IO.Directory.Delete(p.path + "/ng", True)
                p.svn.revert(True)
                p.svn.revert(True)
                print(names(p.svn.get_children(True)))
                """, dir);

            // Reverting d removes the unmodified d and c.txt, leaving b.txt. p.revert(False)
            // removes the unchanged project (MustBeChanged). The later reverts print no event, and
            // the final listing no longer has ng or its z.txt once the folder is deleted on disk
            // and reverted.
            Assert.Equal(
                "modified Commit ['z.txt'] ['nf'] [] ['z.txt', 'nf']\nFalse False\nTrue\nInvalidOperationException\n"
                + "conflict Commit ng selected for commit, needs its parent scheduled to add z.txt in the ignore-on-commit changelist ng\n"
                + "modified Commit ['z.txt'] [] ['z.txt'] []\n"
                + "modified Revert ['d', 'b.txt', 'c.txt'] [] ['d', 'c.txt'] ['b.txt']\n"
                + "modified MustBeChanged ['proj'] [] ['proj'] []\n"
                + "['a.txt', 'd', 'b.txt', 'c.txt', 'nf', 'z.txt']\n", output);
            Assert.Equal(0, exit);
        }
    }
}
