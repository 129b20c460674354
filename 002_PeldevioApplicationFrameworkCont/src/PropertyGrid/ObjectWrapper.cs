/*
 * Wraps any object as a custom type descriptor so a WPF property grid sees a filtered, regrouped
 * view of its properties. Each public GetProperties variant reads the object's own descriptors
 * through TypeDescriptor and passes them to one private filter. That filter drops blacklisted,
 * feature-gated and key-panel-unsupported properties and adds merged Position, Size and Blink
 * entries. GetAttributes translates category order attributes and caches the result per wrapper.
 * Services are resolved from the service container on first use and kept in fields. A nested
 * watcher clears the grid's metadata cache when a feature's enabled state changes, so the filter
 * runs again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.WpfPropertyGrid;
using Core.Api.Feature;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Core.Controls.Api.Attributes;
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Features;
using Peldevio.ApplicationFramework.Controls.Blink;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid
{
    public class ObjectWrapper : CustomTypeDescriptor
    {
        private readonly object m_WrappedObject;
        private IObjectPropertyService m_ObjectPropertyService;
        /// <summary>
        /// Holds the result of the first GetAttributes call; later calls return it unchanged for
        /// the life of the wrapper.
        /// </summary>
        private AttributeCollection m_Attributes;
        private IFeatureSecurityServiceIde m_FeatureSecurityService;
        private ITargetService m_TargetService;

        /// <summary>
        /// The base descriptor comes from the provider registered for this object, so
        /// base.GetAttributes reflects that object's own description rather than a default one.
        /// </summary>
        public ObjectWrapper(object wrappedObject) : base(TypeDescriptor.GetProvider(wrappedObject).GetTypeDescriptor(wrappedObject))
        {
            m_WrappedObject = wrappedObject;
        }

        /// <summary>
        /// Resolved on the first access and stored, so the container is queried at most once per
        /// wrapper unless it returns null.
        /// </summary>
        private IObjectPropertyService ObjectPropertyService
        {
            get
            {
                if (m_ObjectPropertyService == null)
                {
                    m_ObjectPropertyService = ServiceContainerCF.GetService<IObjectPropertyService>();
                }
                return m_ObjectPropertyService;
            }
        }

        private IFeatureSecurityServiceIde FeatureSecurityService
        {
            get
            {
                if (m_FeatureSecurityService == null)
                {
                    m_FeatureSecurityService = ServiceContainerCF.GetService<IFeatureSecurityServiceIde>();
                }
                return m_FeatureSecurityService;
            }
        }

        /// <summary>
        /// Uses GetServiceSafe rather than GetService, unlike the other two service properties.
        /// </summary>
        private ITargetService TargetService
        {
            get
            {
                if (m_TargetService == null)
                {
                    m_TargetService = ServiceContainerCF.GetServiceSafe<ITargetService>();
                }
                return m_TargetService;
            }
        }

        public object WrappedObject => m_WrappedObject;

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var properties = TypeDescriptor.GetProperties(m_WrappedObject, attributes);
            return GetProperties(properties);
        }

        /// <summary>
        /// Skips only the blacklist check; hidden objects, feature gating, key panel support and
        /// empty display names still filter the result.
        /// </summary>
        public PropertyDescriptorCollection GetPropertiesButIgnoreBlacklist(Attribute[] attributes)
        {
            var properties = TypeDescriptor.GetProperties(m_WrappedObject, attributes);
            return GetProperties(properties, true);
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            var properties = TypeDescriptor.GetProperties(m_WrappedObject);
            return GetProperties(properties);
        }

        /// <summary>
        /// Builds a new collection on every call. Each source property is checked against the
        /// blacklist, may add a merged entry, and is then wrapped in a CustomPropertyDescriptor
        /// that must pass the feature and key panel checks.
        /// </summary>
        private PropertyDescriptorCollection GetProperties(PropertyDescriptorCollection properties, bool ignoreBlacklist = false)
        {
            CustomPropertyDescriptor customPropertyDescriptor = null;
            PropertyDescriptorCollection propertyDescriptors = new PropertyDescriptorCollection(null);
            // For a hidden object the grid receives an empty collection rather than null.
            if (ShouldHideProperties())
            {
                return propertyDescriptors;
            }
            foreach (PropertyDescriptor propertyDescriptor in properties)
            {
                var type = m_WrappedObject.GetType();
                if (!ignoreBlacklist && ObjectPropertyService.IsBlacklisted(type, propertyDescriptor))
                {
                    continue;
                }
                // The merged entry is added even if the wrapped property itself is later dropped
                // by the feature or key panel checks. For Canvas.Left, the collection gets a
                // Position entry and, separately, the Left property.
                AddMergedPropertyDescriptor(propertyDescriptor, propertyDescriptors);
                customPropertyDescriptor = new CustomPropertyDescriptor(propertyDescriptor, type, ObjectPropertyService);
                // Feature and key panel checks read the attributes of the wrapped descriptor, not
                // the raw one.
                if (!IsBrowsableOnFeature(customPropertyDescriptor))
                {
                    continue;
                }
                if (!IsNotSupportedOnKeyPanel(customPropertyDescriptor))
                {
                    AddPropertyDescriptor(customPropertyDescriptor, propertyDescriptors);
                }
            }
            return propertyDescriptors;
        }

        /// <summary>
        /// DependencyObject is tested first, so a WPF element is never hidden even if its type name
        /// would match the helper.
        /// </summary>
        private bool ShouldHideProperties()
        {
            if (WrappedObject is DependencyObject)
            {
                return false;
            }
            if (WrappedObject is DataRowView dataRowView && dataRowView.Row.Table is DontShowInPropertyGridDataTable)
            {
                return true;
            }
            if (TypeHelper.IsPeldevioType(WrappedObject.GetType().FullName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only three trigger properties produce a merged entry. Left pairs with Top as Position,
        /// Width pairs with Height as Size, and IsBlinkEnabled gets a single-property Blink entry.
        /// Top and Height trigger nothing on their own, so each pair is added once.
        /// </summary>
        private void AddMergedPropertyDescriptor(PropertyDescriptor propertyDescriptor, PropertyDescriptorCollection propertyDescriptors)
        {
            if (IsDependencyProperty(propertyDescriptor, Canvas.LeftProperty))
            {
                DualDynamicPropertyDescriptor dualDynamicPropertyDescriptor = new DualDynamicPropertyDescriptor(propertyDescriptor, m_WrappedObject.GetType(), Canvas.TopProperty, ObjectPropertyService, "Position", "Position");
                AddPropertyDescriptor(dualDynamicPropertyDescriptor, propertyDescriptors);
            }
            else
            {
                DualDynamicPropertyDescriptor dualDynamicPropertyDescriptor;
                if (IsDependencyProperty(propertyDescriptor, FrameworkElement.WidthProperty))
                {
                    dualDynamicPropertyDescriptor = new DualDynamicPropertyDescriptor(propertyDescriptor, m_WrappedObject.GetType(), FrameworkElement.HeightProperty, ObjectPropertyService, "Size", "Size");
                    AddPropertyDescriptor(dualDynamicPropertyDescriptor, propertyDescriptors);
                }
                else if (IsDependencyProperty(propertyDescriptor, BlinkProperties.IsBlinkEnabledProperty))
                {
                    DynamicPropertyDescriptor dynamicPropertyDescriptor = new DynamicPropertyDescriptor(propertyDescriptor, m_WrappedObject.GetType(), ObjectPropertyService, "Blink", "Blink");
                    AddPropertyDescriptor(dynamicPropertyDescriptor, propertyDescriptors);
                }
            }
        }

        /// <summary>
        /// Descriptors with a null or empty display name are silently left out, which applies to
        /// merged entries as well.
        /// </summary>
        private void AddPropertyDescriptor(PropertyDescriptor propertyDescriptor, PropertyDescriptorCollection propertyDescriptors)
        {
            if (string.IsNullOrEmpty(propertyDescriptor.DisplayName))
            {
                return;
            }
            propertyDescriptors.Add(propertyDescriptor);
        }

        /// <summary>
        /// FromProperty gives null for a plain CLR property, so the comparison is false rather than
        /// throwing.
        /// </summary>
        private bool IsDependencyProperty(PropertyDescriptor propertyDescriptor, DependencyProperty dependencyProperty) => DependencyPropertyDescriptor.FromProperty(propertyDescriptor)?.DependencyProperty == dependencyProperty;

        public override AttributeCollection GetAttributes()
        {
            Type type = null;
            if (m_Attributes == null)
            {
                // Attributes from the object's own descriptor come first; the fixed categories
                // with orders 90 to 150 are appended after them.
                var attributePairs = ConvertCategoryOrderAttributes(base.GetAttributes());
                attributePairs.Add(new CategoryOrderAttribute(OptimizedResourceLocator.LookupTranslation(type, "[0x00005F18]"), 90));
                attributePairs.Add(new CategoryOrderAttribute(OptimizedResourceLocator.LookupTranslation(type, "[0x00005F8A]"), 100));
                type = m_WrappedObject.GetType();
                attributePairs.Add(new CategoryOrderAttribute(OptimizedResourceLocator.LookupTranslation(type, "[0x00006DC8]"), 110));
                attributePairs.Add(new CategoryOrderAttribute(OptimizedResourceLocator.LookupTranslation(type, "[0x00006DD3]"), 120));
                attributePairs.Add(new CategoryOrderAttribute(OptimizedResourceLocator.LookupTranslation(type, "[0x00006DBF]"), 130));
                attributePairs.Add(new CategoryOrderAttribute(OptimizedResourceLocator.LookupTranslation(type, "[0x00006DE5]"), 140));
                attributePairs.Add(new CategoryOrderAttribute(OptimizedResourceLocator.LookupTranslation(type, "[0x00006DD9]"), 150));
                // The cached collection is not rebuilt later, so translations are fixed when it is
                // first computed.
                m_Attributes = new AttributeCollection(attributePairs.ToArray());
            }
            return m_Attributes;
        }

        private System.Collections.Generic.List<Attribute> ConvertCategoryOrderAttributes(AttributeCollection attributes)
        {
            string category = null;
            System.Collections.Generic.List<Attribute> list = new System.Collections.Generic.List<Attribute>();
            foreach (Attribute attribute in attributes)
            {
                // The grid only understands its own CategoryOrderAttribute, so each
                // PeldevioCategoryOrderAttribute is replaced by one carrying the translated category
                // name and the same order. All other attributes pass through unchanged.
                if (attribute is PeldevioCategoryOrderAttribute categoryOrderAttribute)
                {
                    category = OptimizedResourceLocator.LookupTranslation(m_WrappedObject.GetType(), categoryOrderAttribute.Category);
                    list.Add(new CategoryOrderAttribute(category, categoryOrderAttribute.Order));
                    continue;
                }
                list.Add(attribute);
            }
            return list;
        }

        /// <summary>
        /// A property without the attribute is always shown. With it, BrowsableOnAccess true shows
        /// the property only while the feature is activated, and false shows it only while the
        /// feature is not activated.
        /// </summary>
        private bool IsBrowsableOnFeature(PropertyDescriptor propertyDescriptor)
        {
            // SingleOrDefault throws if a property carries more than one such attribute.
            var browsableOnFeatureAttribute = propertyDescriptor.Attributes.OfType<BrowsableOnFeatureAttribute>().SingleOrDefault();
            if (browsableOnFeatureAttribute == null)
            {
                return true;
            }
            bool result = FeatureSecurityService.IsActivated(browsableOnFeatureAttribute.FeatureType);
            if (browsableOnFeatureAttribute.FollowFeatureEnabled)
            {
                // The instance is discarded, but its event subscriptions keep it reachable. Every
                // call on a property with FollowFeatureEnabled creates another watcher.
                _ = new FeatureEnabledChangedWatcher(browsableOnFeatureAttribute.FeatureType, FeatureSecurityService, ObjectPropertyService);
            }
            if (browsableOnFeatureAttribute.BrowsableOnAccess)
            {
                return result;
            }
            return result == false;
        }

        /// <summary>
        /// Lives from construction until the next cache clear. An enabled change clears the cache,
        /// and that clear then makes the watcher remove both of its subscriptions.
        /// </summary>
        private class FeatureEnabledChangedWatcher
        {
            private readonly Type m_FeatureType;
            private readonly IFeatureSecurityServiceIde m_FeatureSecurityService;
            private readonly IObjectPropertyService m_ObjectPropertyService;

            public FeatureEnabledChangedWatcher(Type featureType, IFeatureSecurityServiceIde featureSecurityService, IObjectPropertyService objectPropertyService)
            {
                m_FeatureType = featureType;
                m_FeatureSecurityService = featureSecurityService;
                m_FeatureSecurityService.SubscribeOnIsEnabledChanged(featureType, OnIsEnabledChanged);
                m_ObjectPropertyService = objectPropertyService;
                m_ObjectPropertyService.PropertyGridMetadataCacheCleared += OnPropertyGridMetadataCacheCleared;
            }

            /// <summary>
            /// Unsubscribing here stops watchers from piling up, because each rebuild of the
            /// metadata creates fresh ones.
            /// </summary>
            private void OnPropertyGridMetadataCacheCleared(object sender, EventArgs e)
            {
                m_FeatureSecurityService.UnsubscribeOnIsEnabledChanged(m_FeatureType, OnIsEnabledChanged);
                m_ObjectPropertyService.PropertyGridMetadataCacheCleared -= OnPropertyGridMetadataCacheCleared;
            }

            /// <summary>
            /// Clearing the cache raises PropertyGridMetadataCacheCleared, which triggers this
            /// watcher's own cleanup.
            /// </summary>
            private void OnIsEnabledChanged(object sender, IsEnabledChangedEventArgs e)
            {
                m_ObjectPropertyService.ClearPropertyGridMetadataCache();
            }
        }

        /// <summary>
        /// Returns true only when the current terminal is a key panel and the property explicitly
        /// declares that it is not supported there. A missing attribute means supported.
        /// </summary>
        private bool IsNotSupportedOnKeyPanel(PropertyDescriptor propertyDescriptor)
        {
            // On any non-key-panel terminal every property passes, whatever its attributes say.
            if (!TargetService.CurrentTargetInfo.TerminalDescription.CastTo<ITerminal>().IsKeyPanel)
            {
                return false;
            }
            // As above, more than one KeyPanelIsSupportedAttribute on a property makes
            // SingleOrDefault throw.
            KeyPanelIsSupportedAttribute keyPanelIsSupportedAttribute = (from attribute in propertyDescriptor.Attributes.OfType<KeyPanelIsSupportedAttribute>()
                                                                         select attribute).SingleOrDefault();
            if (keyPanelIsSupportedAttribute == null)
            {
                return false;
            }
            return keyPanelIsSupportedAttribute.KeyPanelIsSupported == false;
        }
    }
}
