using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>
    /// Binds the localizable properties of a designed object to the resource items that hold their texts per language
    /// (the multi-language service keeps them by designer, object and property name): a property shows its item's
    /// CurrentValue, a text-ID item's through a TextIdConverter. The properties of the objects in the object's lists
    /// (not its child elements, which are bound on their own) are named "List[index].Property", the intervals of a
    /// text list "Property[index]".
    /// </summary>
    public class MultiLanguagePropertyBinder : IMultiLanguagePropertyBinder
    {
        private const string c_ValuePath = "CurrentValue";

        /// <summary>Binds the object's localizable properties (or the named one) to their texts; createTexts makes texts for those that have none.</summary>
        public void Bind(object target, string propertyName, bool createTexts)
        {
            DependencyObject root = target as DependencyObject;
            IMultiLanguageServiceCF texts = GetMultiLanguageService(root);
            if (root == null || texts == null)
                return;
            foreach (Tuple<string, DependencyObject, DependencyProperty> property in GetLocalizableProperties(root, string.Empty, root).ToList())
            {
                if (propertyName != null && property.Item1 != propertyName)
                    continue;
                IDesignerResourceItem item = texts.FindResourceItem(GetDesignerName(root), GetObjectName(root), property.Item1);
                if (item == null && createTexts)
                {
                    item = new DesignerResourceItem(GetDesignerName(root), GetObjectName(root), property.Item1, property.Item2.GetValue(property.Item3));
                    texts.AddResourceItem(item);
                }
                if (item != null)
                    Bind(root, item);
            }
        }

        /// <summary>Binds the property of the object that the resource item names to it.</summary>
        public void Bind(object target, IDesignerResourceItem resourceItem)
        {
            Tuple<string, DependencyObject, DependencyProperty> property = FindProperty(target as DependencyObject, resourceItem.PropertyName);
            if (property == null)
                return;
            Binding binding = new Binding(c_ValuePath) { Source = resourceItem, Mode = BindingMode.OneWay };
            if (resourceItem is ITextIDDesignerResourceItem)
                binding.Converter = new TextIdConverter();
            BindingOperations.SetBinding(property.Item2, property.Item3, binding);
        }

        public void BindToTextID(object target, string propertyName, uint textId)
        {
            ITextIdService textIds = ServiceContainerCF.GetServiceSafe<ITextIdService>();
            DependencyObject root = target as DependencyObject;
            if (textIds != null && root != null)
                Bind(root, textIds.ChangeToTextID(textId, GetDesignerName(root), GetObjectName(root), propertyName));
        }

        /// <summary>Unbinds the property from its text ID; it keeps the text it shows now.</summary>
        public void ResetTextIDBinding(object target, string propertyName)
        {
            ITextIdService textIds = ServiceContainerCF.GetServiceSafe<ITextIdService>();
            DependencyObject root = target as DependencyObject;
            Tuple<string, DependencyObject, DependencyProperty> property = FindProperty(root, propertyName);
            if (textIds != null && property != null)
                Bind(root, textIds.ChangeFromTextID(GetDesignerName(root), GetObjectName(root), propertyName, property.Item2.GetValue(property.Item3)));
        }

        /// <summary>The resource item of the element's text list entry "propertyName[index]"; null when it has none.</summary>
        public IDesignerResourceItem FindIndexedResourceItem(FrameworkElement element, string propertyName, int index)
        {
            IMultiLanguageServiceCF texts = GetMultiLanguageService(element);
            return texts == null ? null : texts.FindResourceItem(GetDesignerName(element), GetObjectName(element), IndexedName(propertyName, index));
        }

        internal static string IndexedName(string propertyName, int index)
        {
            return propertyName + "[" + index + "]";
        }

        /// <summary>Each localizable property (name, object, property) of the object and of the objects in its lists and text lists.</summary>
        private static IEnumerable<Tuple<string, DependencyObject, DependencyProperty>> GetLocalizableProperties(DependencyObject root, string prefix, DependencyObject owner)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(owner))
            {
                LocalizableAttribute localizable = property.Attributes.OfType<LocalizableAttribute>().FirstOrDefault();
                DependencyProperty dependencyProperty = owner.GetDependencyProperty(property.Name);
                if (localizable != null && localizable.IsLocalizable && dependencyProperty != null)
                    yield return Tuple.Create(prefix + property.Name, owner, dependencyProperty);
                StringIntervalMapper intervals = property.PropertyType == typeof(StringIntervalMapper) ? (StringIntervalMapper)property.GetValue(owner) : null;
                for (int i = 0; intervals != null && i < intervals.Intervals.Count; i++)
                    yield return Tuple.Create(IndexedName(prefix + property.Name, i), (DependencyObject)intervals.Intervals[i], Interval<string>.ValueProperty);
                IList list = typeof(IList).IsAssignableFrom(property.PropertyType) ? property.GetValue(owner) as IList : null;
                for (int i = 0; list != null && i < list.Count; i++)
                {
                    DependencyObject item = list[i] as DependencyObject;
                    if (item != null && !(item is UIElement) && !(item is ContentElement))
                        foreach (Tuple<string, DependencyObject, DependencyProperty> nested in GetLocalizableProperties(root, IndexedName(prefix + property.Name, i) + ".", item))
                            yield return nested;
                }
            }
        }

        /// <summary>The named property ("A", "List[1].A", or "Texts[2]", an interval's value) of the object, else its dependency property of that name; null when there is none.</summary>
        private static Tuple<string, DependencyObject, DependencyProperty> FindProperty(DependencyObject root, string propertyName)
        {
            if (root == null || propertyName == null)
                return null;
            Tuple<string, DependencyObject, DependencyProperty> found = GetLocalizableProperties(root, string.Empty, root).FirstOrDefault(p => p.Item1 == propertyName);
            DependencyProperty property = found == null ? root.GetDependencyProperty(propertyName) : null;
            return found ?? (property == null ? null : Tuple.Create(propertyName, root, property));
        }

        internal static IMultiLanguageServiceCF GetMultiLanguageService(DependencyObject target)
        {
            return (target == null ? null : target.GetServiceSafe<IMultiLanguageServiceCF>()) ?? ServiceContainerCF.GetServiceSafe<IMultiLanguageServiceCF>();
        }

        private static string GetDesignerName(DependencyObject target)
        {
            IDesignerProjectItemService designer = target.GetServiceSafe<IDesignerProjectItemService>();
            return designer == null || designer.Instance == null ? string.Empty : designer.Instance.Name;
        }

        private static string GetObjectName(DependencyObject target)
        {
            FrameworkElement element = target as FrameworkElement;
            PropertyDescriptor name = element == null ? TypeDescriptor.GetProperties(target)["Name"] : null;
            return element != null ? element.Name : name == null ? string.Empty : name.GetValue(target) as string;
        }
    }
}
