namespace PELTELOR.ElreVia.Tests.Scripts
{
    using System;
    using Xunit;

    /// <summary>
    /// Tests that run scripts share the host's static state (component manager, 004's caches): they all go into this collection,
    /// which (as its own fixture) deletes ScriptHost's temporary folders at its end.
    /// </summary>
    [CollectionDefinition(ScriptHost.Collection, DisableParallelization = true)]
    public sealed class ScriptCollection : ICollectionFixture<ScriptCollection>, IDisposable
    {
        public void Dispose()
        {
            ScriptHost.DeleteFolders();
        }
    }
}
