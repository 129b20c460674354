// Messages of the framework's runtime side (ResourcesCF.resx), looked up by key.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources
{
    public static class ResourcesCF
    {
        private static ResourceManager s_ResourceManager;

        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(ResourcesCF).FullName, typeof(ResourcesCF).Assembly));

        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Any key may be passed; it returns null when no culture's resources hold it.
        /// </summary>
        public static string GetString(string name) => ResourceManager.GetString(name, Culture);
    }
}
