using System.Windows;
using System.Windows.Media.Animation;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// Dynamics binder for blinking, whose default value is false.
    /// </summary>
    public class BlinkDynamicsBinder : BoolDynamicsBinder
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BlinkDynamicsBinder"/> class.
        /// </summary>
        public BlinkDynamicsBinder()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BlinkDynamicsBinder"/> class.
        /// </summary>
        /// <param name="frameworkElement">The framework element. The FrameworkElement on which to instaniate the dependency property.</param>
        /// <param name="dependencyProperty">The dependency property. This is the property that will be synchronized with the model property.</param>
        public BlinkDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty) : base(frameworkElement, dependencyProperty)
        {
        }


        #endregion // Constructors

        #region Overrides of BoolDynamicsBinder

        /// <summary>
        /// Get the default value of the dependency property.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        /// <returns></returns>
        protected override bool GetDefaultValue(DependencyObject dependencyObject)
        {
            // Blinking is off unless a binding turns it on, independent of the dependency object.
            return false;
        }

        /// <summary>
        /// Get the default value of the dependency property.
        /// </summary>
        protected override object DefaultValue => false;
        #endregion // Overrides of BoolDynamicsBinder
    }
}
