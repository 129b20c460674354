using System;

namespace Peldevio.ApplicationFramework.Controls
{
    public static class ServiceProviderExtensions
    {
        /// <summary>The provider's service of type T, or null when it has none; a service of another type throws InvalidCastException.</summary>
        public static T GetService<T>(this IServiceProvider serviceProvider)
        {
            return (T)serviceProvider.GetService(typeof(T));
        }
    }
}
