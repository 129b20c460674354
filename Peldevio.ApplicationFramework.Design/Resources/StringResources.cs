// Undo descriptions (StringResources.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources
{
    public static class StringResources
    {
        private static ResourceManager s_ResourceManager;

        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(StringResources).FullName, typeof(StringResources).Assembly));

        /// <summary>
        /// Null means the current UI culture at each lookup.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Null when the key exists in no culture.
        /// </summary>
        public static string UndoUngroup => ResourceManager.GetString(nameof(UndoUngroup), Culture);
    }
}
