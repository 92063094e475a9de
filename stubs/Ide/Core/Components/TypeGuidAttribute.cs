// Stand-in for the IDE's type guid attribute (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Components
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class TypeGuidAttribute : Attribute
    {
        public TypeGuidAttribute(string stGuid)
        {
            Guid = new Guid(stGuid);
        }

        public Guid Guid { get; }

        public static TypeGuidAttribute FromType(Type type)
        {
            return (TypeGuidAttribute)GetCustomAttribute(type, typeof(TypeGuidAttribute));
        }
    }
}
