using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Graphics.Controls
{
    /// <summary>Finds styles in the resources of an element, its parents and the application.</summary>
    public static class StyleHelper
    {
        /// <summary>The resource of the key in the application's resource dictionary whose source names dictionaryName (else in any of its resources); null when none has it.</summary>
        public static object GetStyleFromResource(string key, string dictionaryName)
        {
            Application application = Application.Current;
            if (application == null)
                return null;
            ResourceDictionary dictionary = Flatten(application.Resources).FirstOrDefault(d => d.Source != null
                && d.Source.OriginalString.IndexOf(dictionaryName, StringComparison.OrdinalIgnoreCase) >= 0 && d.Contains(key));
            return dictionary != null ? dictionary[key] : application.TryFindResource(key);
        }

        /// <summary>The style of that name as the element finds it; null when there is none.</summary>
        public static Style LoadStyleFromResource(FrameworkElement element, string styleName)
        {
            return element.TryFindResource(styleName) as Style;
        }

        /// <summary>The name (resource key) of the element's style, from its own resources up to the application's; null when it has no named style.</summary>
        public static string GetCurrentStyleOnElement(FrameworkElement element)
        {
            Style style = element.Style;
            if (style == null)
                return null;
            for (FrameworkElement current = element; current != null; current = (current.Parent ?? current.TemplatedParent) as FrameworkElement)
            {
                string key = FindKey(current.Resources, style);
                if (key != null)
                    return key;
            }
            return Application.Current == null ? null : FindKey(Application.Current.Resources, style);
        }

        private static string FindKey(ResourceDictionary resources, Style style)
        {
            return Flatten(resources).SelectMany(d => d.Keys.Cast<object>().Where(k => ReferenceEquals(d[k], style))).OfType<string>().FirstOrDefault();
        }

        private static IEnumerable<ResourceDictionary> Flatten(ResourceDictionary dictionary)
        {
            yield return dictionary;
            foreach (ResourceDictionary merged in dictionary.MergedDictionaries.SelectMany(Flatten))
                yield return merged;
        }
    }
}
