// Stand-in for the IDE's instance factory (the IDE is a host program, not rebuilt): called members, and registration for the host.
namespace PELTELOR.ElreVia.Core.Components
{
    using System;
    using System.Collections.Generic;

    public sealed class InstanceFactory
    {
        private readonly Dictionary<Type, object> _systemInstances = new Dictionary<Type, object>();

        private readonly Dictionary<Guid, Type> _types = new Dictionary<Guid, Type>();

        /// <summary>Registers a system instance under T (for the host).</summary>
        public void RegisterSystemInstance<T>(T instance)
        {
            _systemInstances[typeof(T)] = instance;
        }

        /// <summary>Registers a type to create by its TypeGuid (for the host).</summary>
        public void RegisterType(Type type)
        {
            _types[TypeGuidAttribute.FromType(type).Guid] = type;
        }

        public T GetSystemInstance<T>()
        {
            object instance;
            if (!_systemInstances.TryGetValue(typeof(T), out instance))
                throw new SystemInstanceNotFound(typeof(T));
            return (T)instance;
        }

        public T CreateInstance<T>(Guid typeGuid, object[] args)
        {
            return (T)Activator.CreateInstance(_types[typeGuid], args);
        }
    }
}
