/*
 * Base for grid columns tied to a PropertyDescriptor. It gives subclasses helpers that put the
 * column's normal or editing style, and its Binding, onto a generated cell element.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public abstract class PropertyDescriptorBoundColumn : DataGridBoundColumn
    {

        private readonly PropertyDescriptor _propertyDescriptor;

        protected PropertyDescriptorBoundColumn(PropertyDescriptor propertyDescriptor) {_propertyDescriptor = propertyDescriptor;}

        public PropertyDescriptor PropertyDescriptor => _propertyDescriptor;

        protected void ApplyStyle(FrameworkElement element, bool isEditing) => element.Style = (isEditing
            ? EditingElementStyle
            : ElementStyle);

        /// <summary>
        /// Uses the column's Binding property; here the descriptor itself is only stored and
        /// exposed.
        /// </summary>
        protected void ApplyBinding(DependencyObject target, DependencyProperty property) => BindingOperations.SetBinding(target, property, Binding);
    }
}
