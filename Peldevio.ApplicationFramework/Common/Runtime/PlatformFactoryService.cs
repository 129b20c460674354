using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>Creates this platform's implementations of the platform interfaces.</summary>
    public class PlatformFactoryService : IPlatformFactoryService
    {
        public T Create<T>() where T : class
        {
            // Only INativeAPI is supported. Every other T throws NotSupportedException naming the
            // type.
            if (typeof(T) == typeof(INativeAPI))
                return (T)(object)new NativeAPI();
            throw new NotSupportedException("No implementation of " + typeof(T).FullName + " on this platform.");
        }
    }
}
