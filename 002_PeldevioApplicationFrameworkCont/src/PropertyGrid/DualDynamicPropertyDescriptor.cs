namespace Peldevio.ApplicationFramework.Controls.PropertyGrid
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using Peldevio.ApplicationFramework.Controls.Dynamics;
    using Interfaces;

    /// <summary>
    /// This class supports Dual Dynamics.
    /// 
    /// When a property is dual dynamic, the property is represented 
    /// by this PropertyDescriptor,
    /// but the backing BindingExpressions will be held by the 
    /// property for its dynamics type, not
    /// both BindingExpressions.  This PropertyDescriptor manages that
    /// relationship and displays the correct
    /// one that has a backing BindingExpression.  
    /// The PropertyDescriptor for the other
    /// BindingExpression will actually be held by the other 
    /// dynamics type property.
    /// </summary>
    public class DualDynamicPropertyDescriptor : DynamicPropertyDescriptor
    {
        // The additional DP's PropertyDescriptor is not held on this 
        // PropertyDescriptor, but rather
        // on the PropertyDescriptor for the other Dynamics 
        // type's property
        public readonly DependencyProperty m_SecondaryDependencyProperty;

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="DualDynamicPropertyDescriptor"/> class.
        /// </summary>
        /// <param name="basePropertyDescriptor">BasePropertyDescriptor.</param>
        /// <param name="wrappedObjectType">Type of the wrapped object.</param>
        /// <param name="secondaryDependencyProperty">Related Dual Property.</param>
        /// <param name="objectPropertyService">The object property service.</param>
        /// <param name="propertyName">Name of the property from the base
        /// property descriptor.</param>
        /// <param name="displayName">The display name.</param>
        public DualDynamicPropertyDescriptor(
            PropertyDescriptor basePropertyDescriptor,
            Type wrappedObjectType,
            DependencyProperty secondaryDependencyProperty,
            IObjectPropertyService objectPropertyService,
            string propertyName,
            string displayName)
            : base(
                basePropertyDescriptor,
                wrappedObjectType,
                objectPropertyService,
                propertyName,
                displayName)
        {
            // Only the secondary property is stored; its descriptor and bindings live on the other
            // dynamics property's descriptor.
            m_SecondaryDependencyProperty = secondaryDependencyProperty;
        }
        /// <summary>
        /// Gets a value indicating whether a dependency property is 
        /// bound to a BindingExpression in the
        /// specified target <see cref="object" />.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="dependencyProperty">The dependency property.</param>
        /// <returns></returns>
        public override bool IsBound(
            object target,
            DependencyProperty dependencyProperty)
        {
            FrameworkElement frameworkElement = 
                target as FrameworkElement;
            if (frameworkElement != null)
            {
                // The primary property is checked first; either property having dynamics makes the
                // pair count as bound.
                if (LinearDynamicsBinderFactory.GetDynamicsBinder(frameworkElement, dependencyProperty).HasDynamics) return true;
                // The secondary property is only consulted when the primary has no dynamics.
                return LinearDynamicsBinderFactory.GetDynamicsBinder(frameworkElement, m_SecondaryDependencyProperty).HasDynamics;
            }
            // Targets that are not framework elements fall back to the base check, which ignores
            // the secondary property.
            return base.IsBound(target, dependencyProperty);
        }
        /// <summary>
        /// Determines whether a dependency property is bound to a 
        /// BindingExpression in the specified target
        /// <see cref="object" />.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="dependencyProperty">The dependency property.</param>
        /// <returns></returns>
        public override bool ContainsProperty(
            object target,
            DependencyProperty dependencyProperty)
        {
            FrameworkElement frameworkElement = 
                target as FrameworkElement;
            if (frameworkElement != null)
            {
                // The comparison uses the property the binder resolves for this descriptor's own
                // property, not the argument, so a binder that maps properties can still match.
                if (LinearDynamicsBinderFactory.GetDynamicsBinder(frameworkElement, DependencyProperty).DependencyProperty == dependencyProperty) return true;
                return LinearDynamicsBinderFactory.GetDynamicsBinder(frameworkElement, m_SecondaryDependencyProperty).DependencyProperty == dependencyProperty;

            }
            // Without a framework element the secondary property is matched directly against the
            // argument.
            return base.ContainsProperty(target, dependencyProperty) ||
                   (m_SecondaryDependencyProperty == dependencyProperty);
        }
        /// <summary>
        /// Returns whether resetting an object changes its value.
        /// </summary>
        /// <param name="component">The component to test for reset capability.</param>
        /// <returns>
        /// true if resetting the component changes its value; 
        /// otherwise, false.
        /// </returns>
        public override bool CanResetValue(object component)
        {
            // Reset is offered only when either linked property is bound; the base reset check is
            // not consulted.
            return IsBound(component);
        }
    }
}
