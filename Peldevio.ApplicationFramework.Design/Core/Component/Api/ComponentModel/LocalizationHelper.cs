using System;
using System.Linq;
using System.Resources;

namespace Core.Component.Api.ComponentModel
{
    /// <summary>Finds the localized text of a name in the resources of a type's assembly.</summary>
    public class LocalizationHelper
    {
        private const string ResourcesExtension = ".resources";

        /// <summary>The text that the resources of the type's assembly hold under the name (in the current UI language), or the name itself when none does.</summary>
        public string LookupLocalizedResourceName(Type type, string resourceName)
        {
            var assembly = type.Assembly;
            foreach (var baseName in assembly.GetManifestResourceNames().Where(n => n.EndsWith(ResourcesExtension, StringComparison.Ordinal)))
            {
                var text = new ResourceManager(baseName.Substring(0, baseName.Length - ResourcesExtension.Length), assembly).GetObject(resourceName) as string;
                if (!string.IsNullOrEmpty(text))
                    return text;
            }

            return resourceName;
        }
    }
}
