namespace Peldevio.ApplicationFramework.Controls.PropertyGrid
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using Common.Utilities;
    using Peldevio.ApplicationFramework.Controls.Dynamics;
    using Interfaces;

    /// <summary>
    /// This class is used to support Links.
    /// 
    /// Links are represented by Binding Expressions so that the user
    /// can get either a value when the
    /// target doesn't support either Dynamics or Links or they can be 
    /// used to set a value, but not
    /// get one, when the target supports Dynamics.  This class
    /// represents a DependencyProperty 
    /// as two properties, one for setting and one for getting, 
    /// interacting with BindingExpressions as appropriate
    /// for the user's request.  Only the setting property is 
    /// Browsable.
    /// </summary>
    public class DynamicPropertyDescriptor : CustomPropertyDescriptor
    {
        // The name of the dynamic property
        // (as best we can tell - not more than one BindingExpression 
        // with same name).
        private readonly string m_DynamicPropertyName;

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="DynamicPropertyDescriptor"/> class.
        /// </summary>
        /// <param name="basePropertyDescriptor">BasePropertyDescriptor.</param>
        /// <param name="wrappedObjectType">Type of the wrapped object.</param>
        /// <param name="objectPropertyService">Object Property.</param>
        /// <param name="propertyName">Name of the property from the base
        /// property descriptor.</param>
        /// <param name="displayName">Its display name.</param>
        public DynamicPropertyDescriptor(
            PropertyDescriptor basePropertyDescriptor,
            Type wrappedObjectType,
            IObjectPropertyService objectPropertyService,
            string propertyName,
            string displayName)
            : base(
                basePropertyDescriptor,
                wrappedObjectType,
                objectPropertyService)
        {
            // The name given here overrides the base descriptor's name, so two descriptors can
            // wrap one property under different names.
            m_DynamicPropertyName = propertyName;
            // Every dynamic property is grouped under the translated dynamics category for the
            // wrapped type.
            m_Category =
                OptimizedResourceLocator.LookupTranslation(
                    m_WrappedObjectType, "DynamicsCategoryName");
        }
        /// <summary>
        /// When overridden in a derived class, gets the name of the property.
        /// </summary>
        /// <value></value>
        /// <returns>The name of the property.
        /// </returns>
        public override string Name
        {
            get
            {
                return m_DynamicPropertyName;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this <see cref="T:
        /// System.ComponentModel.MemberDescriptor" /> will be
        /// displayed in a property browser.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// true if this is 
        /// browsable; otherwise, false.
        /// </returns>
        public override bool IsBrowsable
        {
            get
            {
                // Always browsable, whatever the base descriptor's Browsable attribute says.
                return true;
            }
        }
        /// <summary>
        /// Returns whether resetting an object changes its value.
        /// </summary>
        /// <param name="component">The component to test for reset 
        /// capability.</param>
        /// <returns>
        /// true if resetting the component changes its value; otherwise, 
        /// false.
        /// </returns>
        public override bool CanResetValue(object component)
        {
            // A bound property can always be reset, removing its dynamics; otherwise the base
            // decides.
            if (IsBound(component))
            {
                return true;
            }
            return base.CanResetValue(component);
        }
        /// <summary>
        /// Looks up the display name from ObjPropService.
        /// </summary>
        /// <returns></returns>
        protected override string LookupDisplayName()
        {
            // The display name is resolved through the object property service with this
            // descriptor, so it follows the dynamic name rather than the base one.
            return m_ObjectPropertyService.GetDisplayNameFromName(m_WrappedObjectType,this);
        }
    }
}
