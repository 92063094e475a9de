/*
 * Runs scripts through ScriptHost and checks what they print and the exit code. The first test
 * builds an unversioned folder tree and reads the Subversion offline mode and the primary
 * project's objects from a script. The second raises an error the script never catches. The shared
 * collection keeps these tests from running in parallel with the other tests that use ScriptHost.
 */
namespace PELTELOR.ElreVia.Tests.Scripts
{
    using Xunit;

    [Collection(ScriptHost.Collection)]
    public class StartTests
    {
        [Fact]
        public void ScriptGetsSvnAndTheUnversionedPrimaryProjectWithItsObjects()
        {
            // The tree holds a.txt at the root and b.txt inside the folder sub; none of it is
            // under Subversion.
            var dir = ScriptHost.MakeTree("a.txt", "sub/b.txt");

            var (exit, output) = ScriptHost.Run("""
                print(svn.offline_mode)
                proj = projects.primary
                print(proj.svn.is_versioned)
                b = proj.find("b.txt")[0]
                print(b.get_name(), b.parent.get_name(), b.parent.parent == proj, b.svn.is_versioned)
                """, dir);

            // Each print writes one line with its arguments joined by spaces. The third line
            // traces b.txt up to sub, then up to the project itself, and shows that the file is
            // unversioned like the project.
            Assert.Equal("False\nFalse\nb.txt sub True False\n", output);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void UncaughtExceptionPrintsItsMessageAndFails()
        {
            var (exit, output) = ScriptHost.Run("raise ValueError('no such project')");

            // Only the message text is checked, so whatever wraps it around the output doesn't
            // matter.
            Assert.Contains("no such project", output);
            Assert.NotEqual(0, exit);
        }
    }
}
