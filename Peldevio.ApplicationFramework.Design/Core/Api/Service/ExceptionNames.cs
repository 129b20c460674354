// Assertion messages (ExceptionNames.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Core.Api.Service
{
    public static class ExceptionNames
    {
        private static ResourceManager s_ResourceManager;

        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(ExceptionNames).FullName, typeof(ExceptionNames).Assembly));

        /// <summary>
        /// Null makes lookups use the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// A key missing from the resources yields null, not an exception.
        /// </summary>
        public static string InvalidArgument => ResourceManager.GetString(nameof(InvalidArgument), Culture);
        public static string None => ResourceManager.GetString(nameof(None), Culture);
    }
}
