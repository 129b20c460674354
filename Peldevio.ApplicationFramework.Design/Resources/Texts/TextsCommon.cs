// Texts shared by the framework's tools (TextsCommon.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources.Texts
{
    public static class TextsCommon
    {
        private static ResourceManager s_ResourceManager;

        /// <summary>
        /// Created on first use. A null Culture means the current UI culture; a missing key gives
        /// null.
        /// </summary>
        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(TextsCommon).FullName, typeof(TextsCommon).Assembly));

        public static CultureInfo Culture { get; set; }

        public static string DataTypeBoolean => ResourceManager.GetString(nameof(DataTypeBoolean), Culture);
    }
}
