// Runtime control texts (TextsCF.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources.Texts
{
    public static class TextsCF
    {
        private static ResourceManager s_ResourceManager;

        /// <summary>
        /// Created once on first use, from the resources named after this class's full name in its
        /// own assembly.
        /// </summary>
        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(TextsCF).FullName, typeof(TextsCF).Assembly));

        /// <summary>
        /// Null follows the current UI culture at each lookup.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Null when the key exists in no culture.
        /// </summary>
        public static string AlarmViewerFilter => ResourceManager.GetString(nameof(AlarmViewerFilter), Culture);
        public static string DatabaseFiles => ResourceManager.GetString(nameof(DatabaseFiles), Culture);
        public static string ErrorCaption => ResourceManager.GetString(nameof(ErrorCaption), Culture);
    }
}
