namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PELTELOR.ElreVia.ScriptDriverSvn.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string InvalidRemoteUri
        {
            get
            {
                return ResourceManager.GetString("InvalidRemoteUri", resourceCulture);
            }
        }

        internal static string InvalidWorkingSetHookConflict
        {
            get
            {
                return ResourceManager.GetString("InvalidWorkingSetHookConflict", resourceCulture);
            }
        }

        internal static string ISvnProjectServices2NeededToCheckOutLib
        {
            get
            {
                return ResourceManager.GetString("ISvnProjectServices2NeededToCheckOutLib", resourceCulture);
            }
        }

        internal static string ISvnProjectServices4NeededForThisOperation
        {
            get
            {
                return ResourceManager.GetString("ISvnProjectServices4NeededForThisOperation", resourceCulture);
            }
        }

        internal static string ISvnRemoteServices2NeededForThisOperation
        {
            get
            {
                return ResourceManager.GetString("ISvnRemoteServices2NeededForThisOperation", resourceCulture);
            }
        }

        internal static string ISvnRemoteServices3NeededForThisOperation
        {
            get
            {
                return ResourceManager.GetString("ISvnRemoteServices3NeededForThisOperation", resourceCulture);
            }
        }

        internal static string ObjectManager8Needed
        {
            get
            {
                return ResourceManager.GetString("ObjectManager8Needed", resourceCulture);
            }
        }

        internal static string ProjectContainsLocalModifications
        {
            get
            {
                return ResourceManager.GetString("ProjectContainsLocalModifications", resourceCulture);
            }
        }

        internal static string ScriptExecutionContextNeeded
        {
            get
            {
                return ResourceManager.GetString("ScriptExecutionContextNeeded", resourceCulture);
            }
        }

        internal static string ScriptMainThreadNeeded
        {
            get
            {
                return ResourceManager.GetString("ScriptMainThreadNeeded", resourceCulture);
            }
        }

        internal static string ScriptSvnOperation
        {
            get
            {
                return ResourceManager.GetString("ScriptSvnOperation", resourceCulture);
            }
        }

        internal static string TryToRevertADeletedNodeNonRecursively
        {
            get
            {
                return ResourceManager.GetString("TryToRevertADeletedNodeNonRecursively", resourceCulture);
            }
        }
    }
}
