// Stand-in for the IDE's start-up (a host program, not rebuilt): registers the system instances and creates the plug-ins' entry classes.
namespace PELTELOR.ElreVia.Host
{
    using PELTELOR.ElreVia.Core.Components;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.Core.SystemInstances;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.Host.Scripting;
    using PELTELOR.ElreVia.ScriptDriverSvn;
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.TestManager;
    using HostSvnIntegration = PELTELOR.ElreVia.Host.Svn.HostSvnIntegration;

    internal static class Host
    {
        private static bool s_bStarted;

        internal static HostProjects Projects { get; } = new HostProjects();

        internal static HostSvnIntegration Svn { get; } = new HostSvnIntegration(Projects);

        internal static HostScriptEngine Engine { get; } = new HostScriptEngine();

        internal static HostScriptExecutor Executor { get; } = new HostScriptExecutor(Engine);

        /// <summary>The Test Manager's driver of 005, created by its type guid at the start.</summary>
        internal static ITestDriver TestDriver { get; private set; }

        /// <summary>Registers the system instances and creates the plug-ins' entry classes, once.</summary>
        internal static void Start()
        {
            if (s_bStarted)
                return;
            s_bStarted = true;
            var factory = ComponentManager.Singleton.InstanceFactory;
            factory.RegisterSystemInstance<IEngine>(Projects);
            factory.RegisterSystemInstance<IObjectManager>(Projects);
            factory.RegisterSystemInstance<IScriptEngine>(Engine);
            factory.RegisterSystemInstance<IScriptEngine2>(Engine);
            factory.RegisterSystemInstance<ISvnIntegration>(Svn);
            factory.RegisterType(typeof(ScriptDriverProjects));
            factory.RegisterType(typeof(SvnObjectExtender));
            factory.RegisterType(typeof(PELTELOR.ElreVia.ScriptDriverSvn.ScriptDriverSvn));
            factory.RegisterType(typeof(TestDriverSvn.TestDriverSvn));
            Engine.Extenders.Add(factory.CreateInstance<IObjectExtender>(TypeGuidAttribute.FromType(typeof(SvnObjectExtender)).Guid, null));
            Executor.ProvideObjectForScript("projects", new ScriptProjects());
            factory.CreateInstance<IScriptDriver>(TypeGuidAttribute.FromType(typeof(PELTELOR.ElreVia.ScriptDriverSvn.ScriptDriverSvn)).Guid, null).OnDriverLoad(Executor);
            TestDriver = factory.CreateInstance<ITestDriver>(TypeGuidAttribute.FromType(typeof(TestDriverSvn.TestDriverSvn)).Guid, null);
        }
    }
}
