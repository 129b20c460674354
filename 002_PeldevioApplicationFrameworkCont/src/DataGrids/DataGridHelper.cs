using System.Windows;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    /// <summary>
    /// Class to provide auxiliary methods to easy manipulate the <see cref="DataGrid"/>.
    /// </summary>
    internal static class DataGridHelper
    {
        /// <summary>
        /// Update the <b>source</b> of edited cell immediately
        /// </summary>
        /// <param name="element"><see cref="FrameworkElement"/> that contains the edited cell</param>
        /// <param name="property"><see cref="DependencyProperty"/> that has edited</param>
        internal static void UpdateSourceImmediately(FrameworkElement element, DependencyProperty property)
        {
            // Null element or unbound property is a no-op rather than an error.
            var bindingExpression = element?.GetBindingExpression(property);
            // Pushes the current target value to the source now, regardless of the binding's
            // trigger.
            bindingExpression?.UpdateSource();
        }

        /// <summary>
        /// Update the <b>target</b> of edited cell immediately
        /// </summary>
        /// <param name="element"><see cref="FrameworkElement"/> that contains the edited cell</param>
        /// <param name="property"><see cref="DependencyProperty"/> that has edited</param>
        internal static void UpdateTargetImmediately(FrameworkElement element, DependencyProperty property)
        {
            var bindingExpression = element?.GetBindingExpression(property);
            // Refreshes the displayed value from the source, discarding unsaved cell input.
            bindingExpression?.UpdateTarget();
        }

        /// <summary>
        /// Gets the defined <see cref="BindingExpression"/> for the edited cell
        /// </summary>
        /// <param name="element"><see cref="FrameworkElement"/> that contains the edited cell</param>
        /// <param name="property"><see cref="DependencyProperty"/> that has edited</param>
        internal static BindingExpression GetBindingExpression(FrameworkElement element,
            DependencyProperty property)
        {
            // Returns null when the element is null or the property has no binding.
            return element?.GetBindingExpression(property);
        }
    }
}
