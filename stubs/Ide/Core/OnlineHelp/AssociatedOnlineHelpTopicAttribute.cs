// Stand-in for the IDE's attribute naming a class's online help topic (the IDE is a host program, not rebuilt): called members only.
using System;

namespace PELTELOR.ElreVia.Core.OnlineHelp
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AssociatedOnlineHelpTopicAttribute : Attribute
    {
        public AssociatedOnlineHelpTopicAttribute(string stTopic)
        {
        }
    }
}
