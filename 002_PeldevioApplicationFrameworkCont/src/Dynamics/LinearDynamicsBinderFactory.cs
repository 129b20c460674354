using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    ///     This class is used to correctly create a LinearDynamicsBinder per the type of the FrameworkElement passed in.
    /// </summary>
    public static class LinearDynamicsBinderFactory
    {
        /// <summary>
        /// Line elements get LineLinearDynamicsBinder so that both end points move together; every
        /// other element gets the plain binder.
        /// </summary>
        public static LinearDynamicsBinder GetDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
        {
            // we need a different LinearDynamicsBinder for the Line FrameworkElement
            if (frameworkElement is System.Windows.Shapes.Line)
            {
                return new LineLinearDynamicsBinder(frameworkElement, dependencyProperty);
            }

            return new LinearDynamicsBinder(frameworkElement, dependencyProperty);
        }
    }
}
