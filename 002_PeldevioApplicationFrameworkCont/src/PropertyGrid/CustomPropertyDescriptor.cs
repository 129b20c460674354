using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Core.Api.Utilities;
using Core.Component.Api.Attributes;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows.Controls.WpfPropertyGrid;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid
{
	/// <summary>
	/// CustomPropertyDescriptor implements composite pattern, allowing decorators to be applied.
	/// </summary>
	public class CustomPropertyDescriptor : PropertyDescriptor
	{
		protected PropertyDescriptor m_BasePropertyDescriptor;
		protected Type m_WrappedObjectType;
		private readonly ILazy<IPropertyBinderFactory> m_PropertyBinderFactoryLazy;

		protected readonly IObjectPropertyService m_ObjectPropertyService;

		private PropertyFacade m_PropertyFacade;
		private DependencyProperty m_DependencyProperty;
		private AttributeCollection m_attributeCollection;
		protected string m_DisplayName;
		protected string m_Category;


		/// <summary>
		/// Constructor.
		/// </summary>
		public CustomPropertyDescriptor(PropertyDescriptor basePropertyDescriptor, Type wrappedObjectType, IObjectPropertyService objectPropertyService)
			: base(basePropertyDescriptor)
		{
			// The binder factory is resolved lazily. It is needed only when binding checks run.
			m_PropertyBinderFactoryLazy = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
			m_BasePropertyDescriptor = basePropertyDescriptor;
			m_WrappedObjectType = wrappedObjectType;
			m_ObjectPropertyService = objectPropertyService;
		}

		private PropertyFacade PropertyFacade
		{
			get
			{
				if (m_PropertyFacade == null)
				{
					m_PropertyFacade = new PropertyFacade();
				}
				return m_PropertyFacade;
			}
		}

		/// <summary>
		/// Gets the associated DependencyProperty of the wrapped PropertyDescriptor
		/// </summary>
		protected DependencyProperty DependencyProperty
		{
			get
			{
				if (m_DependencyProperty == null)
				{
					// A null result is not cached, so plain CLR properties repeat the facade
					// lookup on every access.
					m_DependencyProperty = PropertyFacade.GetDependencyProperty(m_BasePropertyDescriptor);
				}
				return m_DependencyProperty;
			}
		}


        /// <summary>
        /// Gets the display name for the property
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (m_DisplayName == null)
                {
                    // Extender providers get an empty display name for their Name property. Every
                    // other property uses the localized lookup. The result is cached, so it is
                    // computed once per descriptor.
                    if (IsNameProperty() && typeof(IExtenderProvider).IsAssignableFrom(ComponentType))
                    {
                        m_DisplayName = string.Empty;
                    }
                    else
                    {
                        m_DisplayName = LookupDisplayName();
                    }
                }
                return m_DisplayName;
            }
        }
        /// <summary>
        /// Subclasses can override this to supply another display name. It is called at most once,
        /// because DisplayName caches the result.
        /// </summary>
        protected virtual string LookupDisplayName()
		{
			return m_ObjectPropertyService.GetDisplayName(m_WrappedObjectType, m_BasePropertyDescriptor);
		}

		/// <summary>
		/// Gets the attributes associated with the PropertyDescriptor
		/// </summary>
		public override AttributeCollection Attributes
		{
			get
			{
				if (m_attributeCollection == null)
				{
					// The attribute list is built once and cached. Later changes to the
					// object-property settings are not seen by this descriptor.
					var attributes = GetAttributes(m_BasePropertyDescriptor.Attributes);
					HandlePropertyOrderAttribute(attributes);
					m_attributeCollection = new AttributeCollection(attributes.ToArray());
				}

				return m_attributeCollection;
			}
		}

		/// <summary>
		/// Gets the category for the property
		/// </summary>
		public override string Category
		{
			get
			{
				// A null result from the service is not cached, so the lookup is repeated on every
				// access until a non-null category is returned.
				string category = m_Category;
				if (category == null)
				{
					category = m_Category = m_ObjectPropertyService.GetCategory(m_WrappedObjectType, m_BasePropertyDescriptor);
				}
				return category;
			}
		}

		protected IPropertyBinderFactory PropertyBinderFactory
		{
			get
			{
				return m_PropertyBinderFactoryLazy.Value;
			}
		}

        private bool IsNameProperty()
        {
            // This comparison is case-sensitive, so only a property named exactly "Name" matches.
            return Name == "Name";
        }
        /// <summary>
        /// Only the first PeldevioPropertyOrderAttribute is converted in place. The lookup runs
        /// only when none is present. The return value tells whether the attribute came from the
        /// base attributes.
        /// </summary>
        private bool HandlePropertyOrderAttribute(List<Attribute> attributes)
        {
            for (var i = 0; i < attributes.Count; ++i)
            {
                var attribute = attributes[i];
                if (attribute is PeldevioPropertyOrderAttribute)
                {
                    var orderAttribute = (PeldevioPropertyOrderAttribute)attribute;
                    attributes[i] = new PropertyOrderAttribute(orderAttribute.Order);
                    return true;
                }
            }
            // We couldn't find a PeldevioPropertyOrderAttribute in the base attributes. Let's try to find this specific property's order in the object-property settings.
            var lookUpOrder = m_ObjectPropertyService.GetPropertyOrder(m_WrappedObjectType, m_BasePropertyDescriptor);
            if (lookUpOrder != null)
            {
                // The looked-up order is added as a new attribute. When the lookup returns null,
                // no order attribute is added at all.
                attributes.Add(new PropertyOrderAttribute((int)lookUpOrder));
            }
            return false;
        }

        private static List<Attribute> GetAttributes(AttributeCollection collection)
        {
            var attributes = new List<Attribute>();

            foreach (Attribute attribute in collection)
            {
                // Each PeldevioPropertyEditorAttribute is replaced by a grid
                // PropertyEditorAttribute. A non-empty EditorTypeName takes precedence over
                // EditorType. All other attributes pass through unchanged and in order.
                if (attribute is PeldevioPropertyEditorAttribute)
                {
                    var peldevioAttribute = (PeldevioPropertyEditorAttribute)attribute;
                    if (!string.IsNullOrEmpty(peldevioAttribute.EditorTypeName))
                    {
                        attributes.Add(new PropertyEditorAttribute(peldevioAttribute.EditorTypeName));
                    }
                    else
                    {
                        attributes.Add(new PropertyEditorAttribute(peldevioAttribute.EditorType));
                    }
                    continue;
                }
                attributes.Add(attribute);
            }
            return attributes;
        }



        /// <summary>
        /// Indicates whether the default value for the specified component is the current value of the property.
        /// </summary>
        /// <returns>true if the property has been set away from its default value; otherwise, false.</returns>
        /// <param name="component">The component to test for reset support. </param>
        public override bool CanResetValue(object component)
		{
			// The base descriptor's answer wins when it allows a reset. The dependency-property
			// check below only runs when the base refuses.
			var shouldBeTrue = m_BasePropertyDescriptor.CanResetValue(component);
			if (shouldBeTrue)
			{
				return shouldBeTrue;
			}


			DependencyProperty dependencyProperty = DependencyProperty;
			if (dependencyProperty != null)
			{
				// GetValue may return the disabled default value instead of the live value, so a
				// disabled property whose default matches the metadata default is never
				// resettable.
				var value = GetValue(component);

				// A value equal to the metadata default has nothing to reset. A value set away
				// from the default is resettable only while a binding holds it.
				if (Equals(dependencyProperty.DefaultMetadata.DefaultValue, value))
				{
					return false;
				}

				return IsBound(component, dependencyProperty);
			}
			return shouldBeTrue;
		}


		/// <summary>
		/// Determines whether there's a binding applied for DependencyProperty property.
		/// </summary>
		public virtual bool IsBound(object target)
		{
			var dependencyProperty = DependencyProperty;
			if (dependencyProperty != null)
			{
				return IsBound(target, dependencyProperty);
			}
			return false;
		}

		/// <summary>
		/// Determines whether there's a binding applied for DependencyProperty property.
		/// </summary>
		public virtual bool IsBound(object target, DependencyProperty dependencyProperty)
		{
			// When the target's binder is not a WPF binder, or there is none, the property counts
			// as unbound.
			var binder = m_PropertyBinderFactoryLazy.Value.GetPropertyBinder(target) as IPropertyBinderWpf;
			if (binder != null)
			{
				return binder.GetBinding(target, dependencyProperty) != null;
			}
			return false;

		}

		/// <summary>
		/// Determines whether the input parameter dependency property is the same as the stored dependency property
		/// </summary>
		public virtual bool ContainsProperty(object target, DependencyProperty dependencyProperty)
		{
			// Returns true when both are null, for example when a null dependency property is
			// passed to a descriptor that has none.
			return DependencyProperty == dependencyProperty;
		}

		/// <summary>
		/// Gets the type of the component this property is bound to.
		/// </summary>
		/// <returns>A <see cref="T:System.Type" /> that represents the type of component this property is bound to.
		/// When the <see cref="M:System.ComponentModel.PropertyDescriptor.GetValue(System.Object)" /> or 
		/// <see cref="M:System.ComponentModel.PropertyDescriptor.SetValue(System.Object,System.Object)" /> methods are invoked,
		/// the object specified might be an instance of this type.</returns>
		public override Type ComponentType
		{
			get
			{
				return m_BasePropertyDescriptor.ComponentType;
			}
		}


		/// <summary>
		/// Gets a value indicating whether this property is read-only.
		/// </summary>
		/// <returns>true if the property is read-only; otherwise, false.</returns>
		public override bool IsReadOnly
		{
			get
			{
				// When the primary selection provides the grid extension, its disabled list alone
				// decides read-only. In that case the base descriptor's IsReadOnly is ignored,
				// even for properties the extension does not disable.
				var primarySelection = PropertyFacade.PrimarySelection as IControlPropertiesGridExtension;
				if (primarySelection != null)
				{
					return primarySelection.IsDisabled(this.Name);
				}
				return m_BasePropertyDescriptor.IsReadOnly;
			}
		}

		/// <summary>
		/// Gets the type of the property.
		/// </summary>
		/// <returns>A <see cref="T:System.Type" /> that represents the type of the 
		/// property.</returns>
		public override Type PropertyType
		{
			get
			{
				return m_BasePropertyDescriptor.PropertyType;
			}
		}

		/// <summary>
		/// Resets the value for this property of the component to the default value.
		/// </summary>
		/// <param name="component">The component for which to reset the property value.</param>
		public override void ResetValue(object component)
		{
			m_BasePropertyDescriptor.ResetValue(component);
		}

		/// <summary>
		/// Gets the current value of the property on a component.
		/// </summary>
		/// <returns>The value of a property for a given component.</returns>
		public override object GetValue(object component)
		{
			//  Check for a disabled property and return it's default value
			var primarySelection = PropertyFacade.PrimarySelection as IControlPropertiesGridExtension;
            if (primarySelection != null)
            {
                if (primarySelection.IsDisabled(this.Name))
                {
                    return primarySelection.GetDisabledPropertyDefaultValue(this.Name);
                }
            }
            return PropertyFacade.GetProperty(component, m_BasePropertyDescriptor, null);
		}

		/// <summary>
		/// Sets the value of the component to a different value.
		/// </summary>
		/// <param name="component">The component with the property value that is to be set.</param>
		/// <param name="value">The new value.</param>
		public override void SetValue(object component, object value)
		{
			// The display name is passed to the facade along with the value.
			PropertyFacade.SetProperty(component, m_BasePropertyDescriptor, value, DisplayName);
		}

		/// <summary>
		/// Determines a value indicating whether the value of this property needs to be 
		/// persisted.
		/// </summary>
		/// <returns>true if the property should be persisted; otherwise, false.</returns>
		/// <param name="component">The component with the property to be examined for persistence.</param>
		public override bool ShouldSerializeValue(object component)
		{
			return m_BasePropertyDescriptor.ShouldSerializeValue(component);
		}


		/// <summary>
		/// Adds an event handler to the component.
		/// </summary>
		/// <param name="component">The component for which the events will be raised.</param>
		/// <param name="handler">An <see cref="T:System.EventHandler" /> that represents the method to handle the event.</param>
		public override void AddValueChanged(object component, EventHandler handler)
		{
			// Change handlers are attached to the wrapped object rather than the ObjectWrapper,
			// because the base descriptor describes the wrapped type.
			var target = GetTarget(component);

			m_BasePropertyDescriptor.AddValueChanged(target, handler);
		}

		/// <summary>
		/// Removes a value-change event handler from the component. 
		/// </summary>
		/// <param name="component">The component the handler is attached to.</param>
		/// <param name="handler">The handler to remove from the event.</param>
		public override void RemoveValueChanged(object component, EventHandler handler)
		{
			// This must resolve the same target as AddValueChanged, or the handler stays attached.
			var target = GetTarget(component);

			m_BasePropertyDescriptor.RemoveValueChanged(target, handler);
		}

		private object GetTarget(object component)
		{
			if (component is ObjectWrapper)
			{
				return ((ObjectWrapper)component).WrappedObject;
			}
			return component;
		}
	}
}
