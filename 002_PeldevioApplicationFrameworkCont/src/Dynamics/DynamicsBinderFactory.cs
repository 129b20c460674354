/*
 * Maps a requested binder type to a new binder built from a WPF element and dependency property;
 * only the brush and blink binders are known.
 */
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    public class DynamicsBinderFactory : IDynamicsBinderFactory
    {
        public IDynamicsBinder GetDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty) where T : IDynamicsBinder
        {
            if (typeof(T) == typeof(BrushDynamicsBinder))
            {
                return new BrushDynamicsBinder(frameworkElement, dependencyProperty);
            }

            if(typeof(T) == typeof(BlinkDynamicsBinder))
            {
                return new BlinkDynamicsBinder(frameworkElement, dependencyProperty);
            }

            // The checks compare exact types, so subclasses of the two known binders also end up
            // here.
            throw new ArgumentException("There is no DynamicsBinder implementation for the given Type.");
        }
    }
}
