// Stand-in for the IDE's released-API marker attribute (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Components
{
    using System;

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class ReleasedDelegateAttribute : Attribute
    {
    }
}
