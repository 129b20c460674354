// Texts of the dynamics editors (LanguageResources.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources.Texts
{
    public static class LanguageResources
    {
        private static ResourceManager s_ResourceManager;

        /// <summary>
        /// Created once on first use, from the resources named after this class's full name in its
        /// own assembly.
        /// </summary>
        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(LanguageResources).FullName, typeof(LanguageResources).Assembly));

        /// <summary>
        /// Null follows the current UI culture at each lookup.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Null when the key exists in no culture.
        /// </summary>
        public static string LinearInputVariableText => ResourceManager.GetString(nameof(LinearInputVariableText), Culture);
        public static string LinearOutputVariableLabel => ResourceManager.GetString(nameof(LinearOutputVariableLabel), Culture);
        public static string VariableMaximum => ResourceManager.GetString(nameof(VariableMaximum), Culture);
        public static string VariableMinimum => ResourceManager.GetString(nameof(VariableMinimum), Culture);
    }
}
