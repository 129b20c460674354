using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>
    /// Translates a text that a type's attributes name (a category...): a resource of that name in the type's assembly,
    /// else the translation of the English text; a text neither knows stays as it is. An assembly's resources are
    /// opened once.
    /// </summary>
    public static class OptimizedResourceLocator
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager[]> s_ResourceManagers = new ConcurrentDictionary<Assembly, ResourceManager[]>();

        public static string LookupTranslation(Type type, string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            if (type != null)
            {
                foreach (ResourceManager resources in s_ResourceManagers.GetOrAdd(type.Assembly, GetResourceManagers))
                {
                    string translation = resources.GetString(text, CultureInfo.CurrentUICulture);
                    if (translation != null)
                        return translation;
                }
            }
            return text.GetTranslation();
        }

        private static ResourceManager[] GetResourceManagers(Assembly assembly)
        {
            const string extension = ".resources";
            IEnumerable<string> names = assembly.IsDynamic ? Enumerable.Empty<string>() : assembly.GetManifestResourceNames();
            return names.Where(name => name.EndsWith(extension, StringComparison.Ordinal))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - extension.Length), assembly)).ToArray();
        }
    }
}
