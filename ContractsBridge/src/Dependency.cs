using System;
using System.Collections.Generic;

namespace Contracts.SaveSignup
{
    /// <summary>
    /// Holds one instance for each type and name; a null name is the plain registration.
    /// </summary>
    public static class Dependency
    {
        private static readonly Dictionary<Tuple<Type, string>, object> instances = new Dictionary<Tuple<Type, string>, object>();

        public static void Register<T>(T instance, string name)
        {
            instances[Tuple.Create(typeof(T), name)] = instance;
        }

        public static T Resolve<T>(string name)
        {
            return (T)instances[Tuple.Create(typeof(T), name)];
        }
    }
}
