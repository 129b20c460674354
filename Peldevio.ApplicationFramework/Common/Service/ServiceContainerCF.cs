using System;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Service
{
    /// <summary>The runtime's service locator: one service object per service interface.</summary>
    public static class ServiceContainerCF
    {
        private static readonly Dictionary<Type, object> m_Services = new Dictionary<Type, object>();

        /// <summary>Registers (or replaces) the service of type T.</summary>
        public static void AddService<T>(T service) where T : class
        {
            lock (m_Services)
                m_Services[typeof(T)] = service;
        }

        public static void RemoveService<T>() where T : class
        {
            lock (m_Services)
                m_Services.Remove(typeof(T));
        }

        /// <summary>The registered service of type T, or null when none is registered.</summary>
        public static T GetService<T>() where T : class
        {
            object service;
            lock (m_Services)
                m_Services.TryGetValue(typeof(T), out service);
            return (T)service;
        }
    }
}
