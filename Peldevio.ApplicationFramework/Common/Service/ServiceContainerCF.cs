using System;
using System.Collections.Generic;
using Core.Api.Utilities;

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
            return (T)ServiceProvider.Default.GetService(typeof(T));
        }

        /// <summary>The registered service of type T, or null when none is registered; never throws.</summary>
        public static T GetServiceSafe<T>() where T : class
        {
            return GetService<T>();
        }

        /// <summary>The service of type T, looked up when Value is first read; a missing service is looked up again on the next read.</summary>
        public static ILazy<T> GetServiceLazy<T>() where T : class
        {
            return new LazyService<T>();
        }

        /// <summary>The container as an IServiceProvider, for code that takes one.</summary>
        public static IServiceProvider Instance
        {
            get { return ServiceProvider.Default; }
        }

        private sealed class LazyService<T> : ILazy<T> where T : class
        {
            private T m_Value;

            public T Value
            {
                get { return m_Value ?? (m_Value = GetService<T>()); }
            }
        }

        private sealed class ServiceProvider : IServiceProvider
        {
            public static readonly ServiceProvider Default = new ServiceProvider();

            public object GetService(Type serviceType)
            {
                object service;
                lock (m_Services)
                    m_Services.TryGetValue(serviceType, out service);
                return service;
            }
        }
    }
}
