// Undo descriptions (SR.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework
{
    public static class SR
    {
        private static ResourceManager s_ResourceManager;

        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(SR).FullName, typeof(SR).Assembly));

        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Null when no resource set holds the key; a null Culture means the current UI culture.
        /// </summary>
        public static string WERK0017BRODA020 => ResourceManager.GetString(nameof(WERK0017BRODA020), Culture);
    }
}
