namespace Peldevio.ApplicationFramework.Controls.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;
    using System.Xml;
    using System.Xml.Serialization;

    using Core.Controls.Api.Configuration;
    using Core.Api.ComponentModel;
    using Core.Api.Service;
    using Core.Api.Utilities;

    using Common;
    using Common.Dynamics;
    using Common.MultiLanguage;
    using Common.Serialization;
    using Common.Utilities;
    using Common.Xaml.Serializer;

    using Peldevio.ApplicationFramework.Controls.Commands;
    using Peldevio.ApplicationFramework.Controls.PropertyGrid;

    using Interfaces;
    using log4net;

    using XamlWriter = Common.Xaml.Serializer.XamlWriter;

    /// <summary>
    /// Helper class copy/paste design relevant properties of UserControls accross screen and projects
    /// </summary>
    public class PropertiesCopyPersister
    {
        /// <summary>
        /// A static logger instance that will be shared across every instance of this helper.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(PropertiesCopyPersister));

        /// <summary>
        /// names of the properties that are never copied
        /// </summary>
        private static readonly HashSet<string> DefaultProperties =
            new HashSet<string>
            {
                FrameworkElement.NameProperty.Name,
                "PrivateInterfaceVersion",
                "Context",
                "Version",
                "Company",
                "ReferenceGroup"
            };

        private readonly ILazy<IPropertyBinderFactory> propertyBinderFactory;
        private readonly IMultiLanguagePropertyBinder multiLanguagePropertyBinder;

        /// <summary>
        /// Constructor for <see cref="PropertiesCopyPersister"/>
        /// </summary>
        /// <param name="propertyBinderFactory"><see cref="propertyBinderFactory"/></param>
        /// <param name="multiLanguagePropertyBinder"><see cref="multiLanguagePropertyBinder"/></param>
        public PropertiesCopyPersister(ILazy<IPropertyBinderFactory> propertyBinderFactory, IMultiLanguagePropertyBinder multiLanguagePropertyBinder)
        {
            this.propertyBinderFactory = propertyBinderFactory;
            this.multiLanguagePropertyBinder = multiLanguagePropertyBinder;
        }

        /// <summary>
        /// Constructor for <see cref="PropertiesCopyPersister"/>
        /// </summary>
        public PropertiesCopyPersister()
            : this(ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>(), new MultiLanguagePropertyBinder())
        {
        }

        /// <summary>
        /// Whether copying is supported for the given property
        /// </summary>
        /// <param name="propertyDescriptor">property descriptor</param>
        /// <returns>whether copying of property is possible</returns>
        public bool IsCopySupported(PropertyDescriptor propertyDescriptor)
        {
            // Read-only properties cannot be set on the target, so they are never offered for
            // copy.
            if (propertyDescriptor.IsReadOnly)
            {
                return false;
            }

            // Names in DefaultProperties are excluded even when writable. The match is exact and
            // case-sensitive.
            return DefaultProperties.Contains(propertyDescriptor.Name) == false;
        }

        /// <summary>
        /// copy given properties at given source object into clipboard
        /// </summary>
        /// <param name="sourceObject">source object marked for copy</param>
        /// <param name="properties">the properties of which to copy the values</param>
        public void Copy(object sourceObject, IEnumerable<PropertyDescriptor> properties)
        {
            if (sourceObject == null)
            {
                return;
            }

            // Only elements hosted in a screen designer view can be copied, because the binder
            // services used below are found through that view.
            if (!this.IsObjectInScreen(sourceObject))
            {
                return;
            }

            // The clipboard payload holds each property once, in the order GetPropertiesToCopy
            // produced; Paste applies them in that same order.
            var propertiesData = new PropertiesDataObject();
            foreach (var propertyData in this.GetPropertiesToCopy(sourceObject, properties))
            {
                propertiesData.PropertyValues.Add(propertyData);
            }

            // Paste walks PropertyValues in list order, so this decides when ImageLibrary is
            // applied relative to the others.
            this.PatchPropertyValueWithImageLibraryReference(propertiesData);

            // Nothing is written to the clipboard when the source is null or outside a screen
            // designer, so an earlier clipboard entry stays in place.
            PeldevioClipboard.SetData(PropertiesDataObject.ClipboardFormat, propertiesData);
        }

        private void PatchPropertyValueWithImageLibraryReference(PropertiesDataObject propertiesDataObject)
        {
            // The name match is exact and case-sensitive; only the first entry named ImageLibrary
            // is moved.
            var imageLibraryReferenceIndex = propertiesDataObject.PropertyValues.FindIndex(p => p.PropertyName.Equals("ImageLibrary"));
            if (imageLibraryReferenceIndex == -1)
            {
                return;
            }

            // Moving the entry to the end makes Paste apply ImageLibrary after every other copied
            // property.
            var imageLibraryReference = propertiesDataObject.PropertyValues.ElementAt(imageLibraryReferenceIndex);
            propertiesDataObject.PropertyValues.RemoveAt(imageLibraryReferenceIndex);
            propertiesDataObject.PropertyValues.Add(imageLibraryReference);
        }

        /// <summary>
        /// Paste given data onto target object
        /// </summary>
        /// <param name="targetObject">target that will get the data</param>
        /// <param name="propertyData">data to copy onto target element</param>
        public void Paste(object targetObject, PropertiesDataObject propertyData)
        {
            if (targetObject == null)
            {
                return;
            }

            if (!this.IsObjectInScreen(targetObject))
            {
                return;
            }

            var objectWrapper = new ObjectWrapper(targetObject);
            // The descriptors come from the target object itself, so a property is pasted only if
            // the target type exposes a property of the same name.
            var targetProperties = objectWrapper.GetPropertiesButIgnoreBlacklist(PropertyFacade.DefaultPropertiesFilter).OfType<PropertyDescriptor>().ToList();
            foreach (PropertyDataObject propertyDataObject in propertyData.PropertyValues)
            {
                // An ActionList is pasted only onto an object of exactly the source's runtime
                // type; on any other type it is skipped. A null entry in the list is also skipped.
                if (propertyDataObject == null || propertyDataObject.PropertyType == typeof(ActionList) && targetObject.GetType() != propertyDataObject.SourceObjectType)
                {
                    continue;
                }

                // Names are compared exactly, including case, so "Text" never matches "text".
                var targetProperty = targetProperties.FirstOrDefault(pd => string.Compare(pd.Name, propertyDataObject.PropertyName, StringComparison.InvariantCulture) == 0);
                // The target type must accept the source type. For example, a property typed
                // object accepts anything, but a string property rejects a copied int.
                if (targetProperty == null || targetProperty.IsReadOnly || targetProperty.PropertyType.IsAssignableFrom(propertyDataObject.PropertyType) == false)
                {
                    continue;
                }

                object valueToBejCopied;

                // For value types and null, this returns the stored value unchanged and reports
                // success.
                var isConvertedSuccessful = this.TryGetPropertyValue(propertyDataObject.Value, targetProperty, out valueToBejCopied);
                // The XAML is used only when the stored value gave nothing. An entry with both a
                // value and XAML uses the value.
                if (valueToBejCopied == null && string.IsNullOrEmpty(propertyDataObject.Xaml) == false)
                {
                    // The success flag from the XAML parse replaces the one from the value path.
                    isConvertedSuccessful = this.TryDeserializeXamlProperty(propertyDataObject.Xaml, targetProperty, out valueToBejCopied);
                }

                // Bound values arrive as a PropertyBindingDataObject. They are rebound on the
                // target instead of assigned, so this runs before the success check and skips
                // SetValue even when the rebind was not possible.
                if (this.WasMultiLanguageBindingCopied(valueToBejCopied, targetObject as FrameworkElement, targetProperty))
                {
                    continue;
                }

                if (!isConvertedSuccessful)
                {
                    continue;
                }

                // These steps run in order. An existing multi-binding is cleared first, so the
                // element is then bound to a text id again. After that the value is set, and last
                // the text id or interval text ids are bound again so they persist.
                this.CleanupBindings(targetObject as FrameworkElement, targetProperty);
                this.MakeMultiLangCapable(targetObject, targetProperty);
                targetProperty.SetValue(targetObject, valueToBejCopied);
                // Binding to text ids happens after SetValue because it reads the value that was
                // just assigned.
                this.MakePropertyPersistable(targetObject, targetProperty, valueToBejCopied);
            }
        }

        /// <summary>
        /// clean up bindings for specified property
        /// </summary>
        /// <param name="element">element the property belongs to</param>
        /// <param name="property">the property to cleanup</param>
        private void CleanupBindings(FrameworkElement element, PropertyDescriptor property)
        {
            if (element == null)
            {
                return;
            }

            var dependencyProperty = GetDependencyProperty(property);

            if (dependencyProperty == null)
            {
                return;
            }

            // Only string-list properties that are marked localizable carry the multi-binding that
            // is cleared here.
            if (!this.MultiLangCapable(property))
            {
                return;
            }

            // Only a multi-binding is cleared. Any other binding on the property stays in place.
            if (BindingOperations.GetMultiBinding(element, dependencyProperty) == null)
            {
                return;
            }

            BindingOperations.ClearBinding(element, dependencyProperty);
        }

        /// <summary>
        /// Whether the given <see cref="PropertyDescriptor"/> is relevant for the text id framework
        /// </summary>
        /// <param name="targetProperty"><see cref="PropertyDescriptor"/> to check</param>
        /// <returns>whether or not the given <see cref="PropertyDescriptor"/> is relevant for the text id framework</returns>
        private bool IsTextIdRelevantProperty(PropertyDescriptor targetProperty)
        {
            var localizableAttribute = targetProperty.Attributes.OfType<LocalizableAttribute>().FirstOrDefault();
            // A property with no LocalizableAttribute counts as not localizable.
            return localizableAttribute != null && localizableAttribute.IsLocalizable;
        }

        /// <summary>
        /// bind the property on targetObject to the according text id
        /// </summary>
        /// <param name="targetObject">object that contains the property</param>
        /// <param name="targetProperty">property that gets bound to a text id</param>
        private void MakeMultiLangCapable(object targetObject, PropertyDescriptor targetProperty)
        {
            // This only runs for localizable properties typed as IList<string>, the same test that
            // CleanupBindings uses.
            if (!this.MultiLangCapable(targetProperty))
            {
                return;
            }

            this.multiLanguagePropertyBinder.Bind(targetObject, null, true);
        }

        /// <summary>
        /// Whether or not the given <see cref="PropertyDescriptor"/> is relevant for the text id framework
        /// </summary>
        /// <param name="property"><see cref="PropertyDescriptor"/> to check</param>
        /// <returns>whether or not the given <see cref="PropertyDescriptor"/> is relevant for the text id framework</returns>
        private bool MultiLangCapable(PropertyDescriptor property)
        {
            if (!this.IsTextIdRelevantProperty(property))
            {
                return false;
            }

            // A localizable property whose type is not a string list, such as a plain string, is
            // handled by MakePropertyPersistable instead.
            if (!typeof(IList<string>).IsAssignableFrom(property.PropertyType))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes the property of an object persistable if needed
        /// </summary>
        /// <param name="sourceObject">the object where the property is a member</param>
        /// <param name="property">the property that caused the problem</param>
        /// <param name="value">the value to set</param>
        private void MakePropertyPersistable(object sourceObject, PropertyDescriptor property, object value)
        {
            if (!this.IsTextIdRelevantProperty(property))
            {
                // A property that is not localizable may still be a StringIntervalMapper whose
                // interval texts hold text ids.
                this.MakeStringMapperPersistable(sourceObject, property);
                return;
            }

            // Only values in text-id format are bound again. Plain text stays a literal value.
            if (value == null || !TextIdSerializationHelperCF.IsTextIdFormattedString(value.ToString()))
            {
                return;
            }

            // The id is passed by ref and starts at zero. BindToTextID runs only when parsing
            // succeeds.
            uint textId = 0;
            if (TextIdSerializationHelperCF.TryGetTextIdFromTextIdFormattedString(value.ToString(), ref textId))
            {
                this.multiLanguagePropertyBinder.BindToTextID(sourceObject, property.Name, textId);
            }
        }

        /// <summary>
        /// Enables dynamic features (like multi languages) for the given <see cref="StringIntervalMapper"/>
        /// </summary>
        /// <param name="sourceObject">the object where the property is a member</param>
        /// <param name="property">the property that caused the problem</param>
        private void MakeStringMapperPersistable(object sourceObject, PropertyDescriptor property)
        {
            // This does nothing for any property type other than StringIntervalMapper.
            if (!typeof(StringIntervalMapper).IsAssignableFrom(property.PropertyType))
            {
                return;
            }

            const uint textId = 0;
            var stringIntervalMapper = (StringIntervalMapper)property.GetValue(sourceObject);
            // The texts are copied into an array first, so the binding calls below do not
            // enumerate the live interval list.
            var textForDynamic = new string[stringIntervalMapper.Intervals.Count];

            var index = 0;
            foreach (var listItem in stringIntervalMapper.Intervals)
            {
                textForDynamic[index] = listItem.ToString();
                index++;
            }

            // The index starts at -1 and is incremented first, so the first interval gets index 0
            // and matches its position in Intervals.
            index = -1;

            var dependencyObject = (DependencyObject)sourceObject;
            var dynamicProperty = StringIntervalHelper.GetMultiTextDecoratedProperty(dependencyObject);

            foreach (var localDynamic in textForDynamic)
            {
                index++;
                // The text id is reset to zero for each interval, so a failed parse never reuses
                // the id of the previous interval.
                var textIdOfProperty = textId;

                if (TextIdSerializationHelperCF.TryGetTextIdFromTextIdFormattedString(localDynamic, ref textIdOfProperty))
                {
                    // The bound name combines the decorated property name with the interval index,
                    // one per interval. Intervals that do not contain a text-id formatted string
                    // are not bound.
                    this.multiLanguagePropertyBinder.BindToTextID(sourceObject, string.Format(Properties.Resources.STR_IndexDynamicTag, dynamicProperty.Name, index), textIdOfProperty);
                }
            }
        }

        /// <summary>
        /// Whether or not the given object is inside a screen
        /// </summary>
        /// <param name="sourceObject">object to check</param>
        /// <returns>whether or not the given object is inside a screen</returns>
        public bool IsObjectInScreen(object sourceObject)
        {
            var dependencyObject = sourceObject as DependencyObject;
            // A non-DependencyObject, or one with no IScreenDesignerView service, is treated as
            // outside a screen.
            return dependencyObject != null && dependencyObject.GetService<IScreenDesignerView>() != null;
        }      

        /// <summary>
        /// Tries to get the XAML for a given element's property by merging its value and Bindings
        /// </summary>
        /// <param name="obj">The element to serialize the property from.</param>
        /// <param name="property">The property.</param>
        /// <param name="xaml">The property XAML is set to the XAML of the property. Empty string or resulting serialization.</param>
        /// <returns>True if the XAML could be retrieved. False if the given object is not a FrameworkElement or the property is not supported or does not exist.</returns>
        private bool TryGetXamlForProperty(FrameworkElement obj, PropertyDescriptor property, out string xaml)
        {
            xaml = string.Empty;
            if (obj == null)
            {
                return false;
            }

            var dependencyProperty = GetDependencyProperty(property);
            if (dependencyProperty == null)
            {
                return false;
            }

            var propertyBinder = this.GetPropertyBinder(obj);
            if (propertyBinder == null)
            {
                return false;
            }

            // With no binding on the property, only a StringIntervalMapper with bound intervals
            // can produce XAML.
            var binding = propertyBinder.GetBinding(obj, dependencyProperty) as BindingExpression;
            if (binding == null)
            {
                return this.TryCreatePersistableXamlForDynamicProperty(obj, property, propertyBinder, out xaml);
            }

            var parentBinding = binding.ParentBinding;

            // Returning false for a multi-language binding sends the caller to the value path,
            // which stores a text-id formatted string.
            if (parentBinding.IsMultiLanguageBinding())
            {
                return false;
            }

            var propertyBindingDataObject = new PropertyBindingDataObject();
            // The binding is moved onto a detached PropertyBindingDataObject. Its XAML then
            // records the data item name and converter, and Paste binds them again on the target.
            var binder = this.propertyBinderFactory.Value.GetPropertyBinder(propertyBindingDataObject) as IPropertyBinderWpf;
            if (binder == null)
            {
                return false;
            }

            var dynamicsId = propertyBinder.GetBoundDataItemName(parentBinding);
            binder.BindToDataItem(propertyBindingDataObject, PropertyBindingDataObject.ValueProperty, dynamicsId, parentBinding.Converter);

            return TryGetXamlFromObject(propertyBindingDataObject, out xaml);
        }

        /// <summary>
        /// convert all property values into persistable properties, i.e. condvert bindings into <see cref="PropertyBindingDataObject"/>, 
        /// and convert text ids into xaml-markup extension
        /// </summary>
        /// <param name="obj">serialize attributes of this object</param>
        /// <param name="property">this is the attribute to serialize</param>
        /// <param name="xaml">the resulting xaml of the CAB attribute</param>
        /// <returns>whether the property could be persisted as xaml</returns>
        private bool TryCreatePersistableXamlForDynamicProperty(FrameworkElement obj, PropertyDescriptor property, IPropertyBinderWpf propertyBinder, out string xaml)
        {
            xaml = string.Empty;

            if (!typeof(StringIntervalMapper).IsAssignableFrom(property.PropertyType))
            {
                return false;
            }

            if (property.GetValue(obj) == null)
            {
                return false;
            }

            var stringIntervalMapper = new StringIntervalMapper();
            var propertyBindingDataObject = new PropertyBindingDataObject { Value = stringIntervalMapper };
            // The index is incremented first, so it starts at 0. The copied intervals are added in
            // the same order, which keeps Intervals[index] matched to the source interval.
            var index = -1;
            var wasDynamic = false;
            var wasConverted = false;
            stringIntervalMapper.Intervals = new StringIntervalList();
            foreach (var interval in ((StringIntervalMapper)property.GetValue(obj)).Intervals)
            {
                index++;
                stringIntervalMapper.AddInterval(interval.Start, interval.End, interval.Value);
                var valueProperty = Interval<string>.ValueProperty;

                var sourceBinding = propertyBinder.GetBinding(interval, valueProperty) as BindingExpression;
                if (sourceBinding == null)
                {
                    // An unbound interval whose text is in text-id format needs
                    // TextIDMarkupExtension as an extra type when the XAML is written.
                    if (TextIdSerializationHelperCF.IsTextIdFormattedString(interval.Value))
                    {
                        wasConverted = true;
                    }

                    continue;
                }

                var parentBinding = sourceBinding.ParentBinding;

                var dynamixBinder = this.propertyBinderFactory.Value.GetPropertyBinder(stringIntervalMapper.Intervals[index]) as IPropertyBinderWpf;

                if (dynamixBinder == null)
                {
                    // If a binder is missing for any interval, the whole property gets no XAML,
                    // even when earlier intervals were already bound.
                    return false;
                }

                wasDynamic = true;

                // The copied interval is owned by the detached data object, so its binding is set
                // up outside the source element.
                stringIntervalMapper.Intervals[index].Owner = propertyBindingDataObject;

                var dynamicsId = propertyBinder.GetBoundDataItemName(parentBinding);

                dynamixBinder.BindToDataItem(stringIntervalMapper.Intervals[index], valueProperty, dynamicsId, parentBinding.Converter);
            }

            // When no interval is bound, false is returned, and the mapper is copied as a plain
            // value by the caller.
            if (!wasDynamic)
            {
                return false;
            }

            Type[] extraTypes = null;

            if (wasConverted)
            {
                extraTypes = new[] { typeof(TextIDMarkupExtension) };
            }

            return TryGetXamlFromObject(propertyBindingDataObject, out xaml, extraTypes);
        }

        /// <summary>
        /// Gets the string representation of an object's Xaml.
        /// </summary>
        /// <param name="value">The object to get the Xaml from.</param>
        /// <param name="xaml">The Xaml as string.</param>
        /// <param name="extraTypes">extra types for XAML serialization that are expected (optional).</param>
        /// <returns>True on success; false if serialization failed.</returns>
        private static bool TryGetXamlFromObject(object value, out string xaml, Type[] extraTypes = null)
        {
            // On failure, xaml stays empty and false is returned. Exceptions from XamlWriter.Save
            // are logged and not rethrown.
            xaml = string.Empty;
            var stringBuilder = new StringBuilder();

            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                try
                {
                    XamlWriter.Save(value, xmlWriter, extraTypes);
                    xaml = stringBuilder.ToString();
                    return true;
                }

                // XamlWriter.Save throws the exceptions here
                catch (Exception exception)
                {
                    logger.Info("Exception was thrown while serializing an object's properties. Propably designer generated property's code can't be serialized (example: See https://tracker.example/issues/341 for an example what fails).", exception);
                    return false;
                }
            }
        }

        /// <summary>
        /// Tries to get the property value for a given PropertyDescriptor. If the value is not serializable by default method serialization and deserialization can be tries depending on the context.
        /// </summary>
        /// <param name="value">Value that is tested for serialization ability.</param>
        /// <param name="propDescriptor">PropertyDescriptor the value will later be assigned to maybe.</param>
        /// <param name="propertyValue">If serializable the result will be the passed value. If not but the type can be converted the return value will be the converted value. In all other cases the value is undefined.</param>
        /// <returns>True if the conversion was successful (propertyValue is defined afterwards). False if conversion was not successful.</returns>
        private bool TryGetPropertyValue(object value, PropertyDescriptor propDescriptor, out object propertyValue)
        {
            // A null value, or any value for a value-type property, is returned as is. A boxed
            // value type needs no deep copy here.
            if (value == null || propDescriptor.PropertyType.IsValueType)
            {
                propertyValue = value;
                return true;
            }

            // A value whose runtime type is not serializable is rejected, even if one of the later
            // copy routes could handle it.
            if (!value.GetType().IsSerializable)
            {
                propertyValue = null;
                return false;
            }

            // The order of preference is Clone, then a XAML round trip, then an XmlSerializer
            // round trip.
            ICloneable cloneable = value as ICloneable;
            if (cloneable != null)
            {
                propertyValue = cloneable.Clone();
                return true;
            }

            if (this.TrySerializeThenDeserializeProperty(value, propDescriptor, out propertyValue))
            {
                return true;
            }

            return this.TryXmlSerializeAndDeserializeValue(value, out propertyValue);
        }

        /// <summary>
        /// try to serialize property by copy-paste of properties
        /// </summary>
        /// <param name="value">value that should be serialized</param>
        /// <param name="propertyValue">resulting value of the serialization</param>
        /// <returns>whether the value was serialized</returns>
        private bool TryXmlSerializeAndDeserializeValue(object value, out object propertyValue)
        {
            var serializationSuccessful = false;
            var stream = new MemoryStream();
            // Only the stream is cleaned up here. When XmlSerializer cannot handle the value,
            // this returns false.
            try
            {
                var serializer = new XmlSerializer(value.GetType());
                serializer.Serialize(stream, value);
                stream.Position = 0;
                propertyValue = serializer.Deserialize(stream);
                serializationSuccessful = true;
            }
            catch (InvalidOperationException exception)
            {
                logger.Info("Exception was thrown while serializing an object's property value with XmlSerializer.", exception);
                propertyValue = null;
                return false;
            }
            finally
            {
                stream.Dispose();
            }

            return serializationSuccessful;
        }

        /// <summary>
        /// serialize and deserialize property in order to make a copy
        /// </summary>
        /// <param name="value">value that should be serialized and deserialized</param>
        /// <param name="propDescriptor">the property to copy</param>
        /// <param name="propertyValue">target of the serialization and deserialization</param>
        /// <returns>whether this is possible</returns>
        private bool TrySerializeThenDeserializeProperty(object value, PropertyDescriptor propDescriptor, out object propertyValue)
        {
            propertyValue = null;
            string xamlValue;
            // A value that XamlWriter cannot save falls through to XmlSerializer in
            // TryGetPropertyValue.
            if (!TryGetXamlFromObject(value, out xamlValue))
            {
                return false;
            }

            return this.TryDeserializeXamlProperty(xamlValue, propDescriptor, out propertyValue);
        }

        /// <summary>
        /// deserialize property value from xaml string
        /// </summary>
        /// <param name="xaml">xaml, can exclude xmlns-decleation and ...</param>
        /// <param name="propDescriptor">property the xaml string belongs to</param>
        /// <param name="value">the resulting object after deserialization</param>
        /// <returns>whether the deserialization was successful</returns>
        private bool TryDeserializeXamlProperty(string xaml, PropertyDescriptor propDescriptor, out object value)
        {
            value = null;
            // Null or empty XAML counts as failure without parsing.
            if (string.IsNullOrEmpty(xaml))
            {
                return false;
            }

            // Only XamlParseException is caught and logged. Any other exception from
            // XamlReader.Parse reaches the caller.
            try
            {
                value = XamlReader.Parse(xaml);
            }
            catch (XamlParseException xamlParseException)
            {
                logger.ErrorFormat(string.Format(Properties.Resources.ExceptionDeserializeFromXamlFailed, propDescriptor.Name), xamlParseException);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the current <see cref="IPropertyBinderWpf"/>.
        /// </summary>
        /// <param name="element">The object that should get the value from.</param>
        /// <returns>The <see cref="IPropertyBinderWpf"/>.</returns>
        private IPropertyBinderWpf GetPropertyBinder(FrameworkElement element)
        {
            return this.propertyBinderFactory.Value.GetPropertyBinder(element) as IPropertyBinderWpf;
        }

        /// <summary>
        /// Gets the DependencyProperty from a given PropertyDescriptor.
        /// </summary>
        /// <param name="propertyDescriptor">The PropertyDescriptor to get the DependencyProperty from.</param>
        /// <returns>The DependencyProperty from the given PropertyDescriptor.</returns>
        private static DependencyProperty GetDependencyProperty(PropertyDescriptor propertyDescriptor)
        {
            // A plain CLR property has no DependencyPropertyDescriptor, so the result is null and
            // the binding paths skip it.
            var descriptor = DependencyPropertyDescriptor.FromProperty(propertyDescriptor);
            if (descriptor == null)
            {
                return null;
            }

            return descriptor.DependencyProperty;
        }

        /// <summary>
        /// get all properties, that are relevant for copy operation
        /// </summary>
        /// <param name="sourceObject">source object of copy operation</param>
        /// <param name="properties">properties that are to be copied</param>
        /// <returns>all properties, that are relevant for copy operation</returns>
        private IEnumerable<PropertyDataObject> GetPropertiesToCopy(object sourceObject, IEnumerable<PropertyDescriptor> properties)
        {
            var collection = new List<PropertyDataObject>();

            foreach (var propertyDescriptor in properties)
            {
                var propertyDataObject = this.CreatePropertyObject(sourceObject, propertyDescriptor);
                if (propertyDataObject != null)
                {
                    // The parent is added before its group members, so its entry wins when a name
                    // repeats.
                    AddIfNotExisting(propertyDataObject, collection);
                    foreach (var childPropertyDataObject in this.GetChildProperties(sourceObject, propertyDescriptor))
                    {
                        AddIfNotExisting(childPropertyDataObject, collection);
                    }
                }
            }

            return collection;
        }

        /// <summary>
        /// add property data object if it not already exists
        /// </summary>
        /// <param name="propertyDataObject">the property do add</param>
        /// <param name="collection">the collection of all properties</param>
        private static void AddIfNotExisting(PropertyDataObject propertyDataObject, List<PropertyDataObject> collection)
        {
            // Names are matched exactly, and the first entry wins. A property that was selected
            // explicitly is not replaced when it shows up again as a child.
            if (collection.Any(cl => cl.PropertyName.Equals(propertyDataObject.PropertyName)))
            {
                return;
            }

            collection.Add(propertyDataObject);
        }

        /// <summary>
        /// try to get all child properties of the specified property, e.g. if we have print, we have also the font as member
        /// </summary>
        /// <param name="sourceObject">be a little bit more concret</param>
        /// <param name="propertyDescriptor">describes owner</param>
        /// <returns>all child attributes for the property</returns>
        private IEnumerable<PropertyDataObject> GetChildProperties(object sourceObject, PropertyDescriptor propertyDescriptor)
        {
            var dependentPropertyGroupAttribute = GetDependentPropertyGroupAttribute(propertyDescriptor);
            // Without the group attribute, the property is copied alone.
            if(dependentPropertyGroupAttribute == null)
            {
                return Enumerable.Empty<PropertyDataObject>();
            }

            var sortedChildProperties = TypeDescriptorCache.GetProperties(propertyDescriptor.ComponentType)
                .Cast<PropertyDescriptor>()
                .Where(pd =>
                {
                    // The owner is left out of its own group, since it was already added.
                    if (pd.Name == propertyDescriptor.Name)
                    {
                        return false;
                    }

                    var dependentProperty = GetDependentPropertyGroupAttribute(pd);

                    return dependentProperty != null && dependentProperty.GroupName == dependentPropertyGroupAttribute.GroupName;
                })
                .OrderByDescending(p => GetDependentPropertyGroupAttribute(p).SortOrder);
            return sortedChildProperties.Select(p => CreatePropertyObject(sourceObject, p)).Where(p => p != null);
        }

        /// <summary>
        /// Returns a <see cref="DependentPropertyGroupAttribute"/> of a given <see cref="PropertyDescriptor"/>.
        /// </summary>
        /// <param name="propertyDescriptor">The <see cref="PropertyDescriptor"/> to get the Attribute from.</param>
        /// <returns>The Attribute of the <see cref="PropertyDescriptor"/> or null.</returns>
        private static DependentPropertyGroupAttribute GetDependentPropertyGroupAttribute(PropertyDescriptor propertyDescriptor)
        {
            return propertyDescriptor.Attributes[typeof(DependentPropertyGroupAttribute)] as DependentPropertyGroupAttribute;
        }

        /// <summary>
        /// creates a PropertyDataObject from a property of an object
        /// </summary>
        /// <param name="obj">the object to get the property from</param>
        /// <param name="property">the property from which to create the data object</param>
        /// <returns>this is the property data object holding all relevant information</returns>
        private PropertyDataObject CreatePropertyObject(object obj, PropertyDescriptor property)
        {
            if (property.IsReadOnly)
            {
                return null;
            }

            if (this.IsCopySupported(property) == false)
            {
                return null;
            }

            // The source runtime type is stored so that Paste can limit ActionList to targets of
            // the same type.
            var propertyDataObject = new PropertyDataObject(property.Name, property.PropertyType, obj.GetType());
            var success = true;
            var value = property.GetValue(obj);
            string xaml;
            // The order of preference is bound XAML first, then a copy of a serializable value,
            // then XAML of the value itself. When the value is null and the type is not
            // serializable, the entry holds neither a value nor XAML.
            if (this.TryGetXamlForProperty(obj as FrameworkElement, property, out xaml))
            {
                propertyDataObject.Xaml = xaml;
            }
            else if (property.PropertyType.IsSerializable)
            {
                if (this.IsTextIdRelevantProperty(property))
                {
                    Binding binding;
                    // A text-id binding is stored as its text-id formatted string instead of the
                    // displayed text. Paste then binds that id again.
                    if (this.TryGetMultiLanguageBinding(property, obj as FrameworkElement, out binding) && binding.IsTextIDBinding())
                    {
                        var textIdResourceItem = binding.Source as ITextIDDesignerResourceItem;
                        if (textIdResourceItem != null)
                        {
                            value = TextIdSerializationHelper.GetTextIdFormattedString(textIdResourceItem.TextID);
                        }
                    }
                }

                object propertyValue;
                success = this.TryGetPropertyValue(value, property, out propertyValue);

                propertyDataObject.Value = propertyValue;
            }
            else if (value != null)
            {
                // Here the copied state comes only from XAML, for a non-serializable type.
                success = TryGetXamlFromObject(value, out xaml);
                propertyDataObject.Xaml = xaml;
            }

            // A property that cannot be captured is left out of the copy. Returning null here
            // stops it from being copied.
            if (!success)
            {
                return null;
            }

            return propertyDataObject;
        }

        /// <summary>
        /// Whether the given <see cref="PropertyDescriptor"/> has a multi language binding on the given <see cref="FrameworkElement"/>
        /// </summary>
        /// <param name="propertyDescriptor"><see cref="PropertyDescriptor"/> to check</param>
        /// <param name="frameworkElement"><see cref="FrameworkElement"/> to check</param>
        /// <param name="multiLanguageBinding">Multi language binding attributed to the given <see cref="PropertyDescriptor"/></param>
        /// <returns>Whether the given <see cref="PropertyDescriptor"/> has a multi language binding on the given <see cref="FrameworkElement"/></returns>
        private bool TryGetMultiLanguageBinding(PropertyDescriptor propertyDescriptor, FrameworkElement frameworkElement, out Binding multiLanguageBinding)
        {
            multiLanguageBinding = null;
            var dependencyProperty = GetDependencyProperty(propertyDescriptor);
            if (dependencyProperty == null)
            {
                return false;
            }

            var propertyBinder = this.GetPropertyBinder(frameworkElement);
            if (propertyBinder == null)
            {
                return false;
            }

            multiLanguageBinding = propertyBinder.GetMultiLanguageBinding(frameworkElement, dependencyProperty);

            // A binding that the binder returns but that is not a multi-language binding counts as
            // none.
            return multiLanguageBinding == null ? false : multiLanguageBinding.IsMultiLanguageBinding();
        }

        /// <summary>
        /// tries to paste a multi language bound property into the target object
        /// </summary>
        /// <param name="value">the data that refers to the source multiLanguageBinding</param>
        /// <param name="targetElement">this is the element to which the multiLanguageBinding shall be applied</param>
        /// <param name="targetProperty">this is the multiLanguageBinding property</param>
        /// <returns>whether the binding could be copied</returns>
        private bool WasMultiLanguageBindingCopied(object value, FrameworkElement targetElement, PropertyDescriptor targetProperty)
        {
            var multiLanguagePropertyBindingDataObject = value as PropertyBindingDataObject;
            if (multiLanguagePropertyBindingDataObject == null)
            {
                return false;
            }

            // Returning true means "handled". The caller then skips SetValue, so a bound value is
            // never assigned as a literal.
            if (targetElement == null)
            {
                return true;
            }

            var dependencyProperty = GetDependencyProperty(targetProperty);

            if (dependencyProperty == null)
            {
                return false;
            }

            var sourceMultiLanguageBinder = this.propertyBinderFactory.Value.GetPropertyBinder(multiLanguagePropertyBindingDataObject) as IPropertyBinderWpf;
            if (sourceMultiLanguageBinder == null)
            {
                // A missing binder also counts as handled. In that case nothing is bound and
                // nothing is set.
                return true;
            }

            var targetMultiLanguageBinder = this.propertyBinderFactory.Value.GetPropertyBinder(targetElement) as IPropertyBinderWpf;
            if (targetMultiLanguageBinder == null)
            {
                return true;
            }

            var sourceBinding = sourceMultiLanguageBinder.GetBinding(multiLanguagePropertyBindingDataObject, PropertyBindingDataObject.ValueProperty) as BindingExpression;
            if (sourceBinding == null)
            {
                // With no binding on the data object itself, the bindings sit on the individual
                // intervals of a StringIntervalMapper.
                return this.HandleStringIntervalMapper(targetElement, targetProperty, multiLanguagePropertyBindingDataObject, sourceMultiLanguageBinder, targetMultiLanguageBinder);
            }

            var parentBinding = sourceBinding.ParentBinding;

            // The dynamics-support check is skipped only when a converter is present and the
            // target is typed object or VariantValue. In every other case, a target whose adapter
            // rejects dynamics keeps its current value.
            if (parentBinding.Converter == null || (targetProperty.PropertyType != typeof(object) && targetProperty.PropertyType != typeof(VariantValue)))
            {
                var text = targetElement.GetServiceSafe<IElementAdapterService>();
                if (text != null)
                {
                    if (!text.SupportsDynamics(targetElement, targetProperty.Name))
                    {
                        return true;
                    }
                }
            }

            var dynamicsId = sourceMultiLanguageBinder.GetBoundDataItemName(parentBinding);
            // The data item name and converter of the source binding are reused, so the target
            // binds to the same data item.
            targetMultiLanguageBinder.BindToDataItem(targetElement, dependencyProperty, dynamicsId, parentBinding.Converter);

            return true;
        }

        /// <summary>
        /// Handles the case of copying a <see cref="StringIntervalMapper"/>
        /// </summary>
        /// <param name="targetElement">The source for dynamic copy</param>
        /// <param name="targetProperty">The property to copy to</param>
        /// <param name="multiLanguagePropertyBindingDataObject">The target of multi language information</param>
        /// <param name="sourceMultiLanguageBinder">Handles the multi language information transfer</param>
        /// <param name="targetMultiLanguageBinder">Handles the multi language information transfer on the target object</param>
        /// <returns>Wheter the property could be stored persistable</returns>
        private bool HandleStringIntervalMapper(FrameworkElement targetElement, PropertyDescriptor targetProperty, PropertyBindingDataObject multiLanguagePropertyBindingDataObject, IPropertyBinderWpf sourceMultiLanguageBinder, IPropertyBinderWpf targetMultiLanguageBinder)
        {
            var stringIntervalMapper = (StringIntervalMapper)targetProperty.GetValue(targetElement);
            if (stringIntervalMapper == null)
            {
                // A target with no mapper instance is left unchanged, and the paste still counts
                // as handled.
                return true;
            }

            // The target's existing intervals are replaced, not merged. Rebuilding them in source
            // order keeps Intervals[index] matched to each source interval.
            stringIntervalMapper.ClearIntervals();

            var index = -1;

            foreach (var interval in (multiLanguagePropertyBindingDataObject.Value as StringIntervalMapper).Intervals)
            {
                index++;

                stringIntervalMapper.AddInterval(interval.Start, interval.End, interval.Value);

                var valueProperty = Interval<string>.ValueProperty;

                var sourceBinding = sourceMultiLanguageBinder.GetBinding(interval, valueProperty) as BindingExpression;
                if (sourceBinding == null)
                {
                    continue;
                }

                var parentBinding = sourceBinding.ParentBinding;

                // The owner is set before binding so that the interval's binding belongs to the
                // target element.
                stringIntervalMapper.Intervals[index].Owner = targetElement;

                var dynamicsId = sourceMultiLanguageBinder.GetBoundDataItemName(parentBinding);

                targetMultiLanguageBinder.BindToDataItem(stringIntervalMapper.Intervals[index], valueProperty, dynamicsId, parentBinding.Converter);
            }

            // Text ids in unbound interval texts are bound again after all the intervals have been
            // rebuilt.
            this.MakeStringMapperPersistable(targetElement, targetProperty);

            return true;
        }
    }
}
