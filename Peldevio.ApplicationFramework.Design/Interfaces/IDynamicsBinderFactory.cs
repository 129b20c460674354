using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDynamicsBinderFactory
    {
        /// <summary>
        /// Returns the interface, not T, so callers must cast to T themselves.
        /// </summary>
        IDynamicsBinder GetDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty) where T : IDynamicsBinder;
    }
}
