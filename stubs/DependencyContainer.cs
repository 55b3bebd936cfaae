// Stands in for the dependency container library: instances registered and resolved by type.
using System;
using System.Collections.Generic;

namespace TechSmith.DependencyInjection.Dependency
{
    public static class DependencyContainer
    {
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>Registers instance for exactly T, replacing an earlier registration.</summary>
        public static void RegisterInstance<T>(T instance)
        {
            instances[typeof(T)] = instance;
        }

        /// <summary>Returns the instance registered for exactly T.</summary>
        public static T Resolve<T>()
        {
            if (!instances.TryGetValue(typeof(T), out object instance))
            {
                throw new InvalidOperationException("Nothing is registered for " + typeof(T).FullName + ".");
            }
            return (T)instance;
        }
    }
}
