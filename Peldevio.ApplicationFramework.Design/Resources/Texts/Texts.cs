// Shared framework texts (Texts.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources.Texts
{
    public static class Texts
    {
        private static ResourceManager s_ResourceManager;

        /// <summary>
        /// Created once on first use, from the resources named after this class's full name in its
        /// own assembly.
        /// </summary>
        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(Texts).FullName, typeof(Texts).Assembly));

        /// <summary>
        /// Null follows the current UI culture at each lookup.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each text is read again on every access; a key missing from every culture gives null.
        /// </summary>
        public static string ActionMenuGroupDisplayName => ResourceManager.GetString(nameof(ActionMenuGroupDisplayName), Culture);
        public static string ArgumentNull => ResourceManager.GetString(nameof(ArgumentNull), Culture);
        public static string ArrayIsNotValidForOneOfTheControllersOn => ResourceManager.GetString(nameof(ArrayIsNotValidForOneOfTheControllersOn), Culture);
        public static string DataTypeNotValidOnThisAddress => ResourceManager.GetString(nameof(DataTypeNotValidOnThisAddress), Culture);
        public static string ExceptionBindingSourceDescriptionNotSupported => ResourceManager.GetString(nameof(ExceptionBindingSourceDescriptionNotSupported), Culture);
        public static string InvalidArraySize => ResourceManager.GetString(nameof(InvalidArraySize), Culture);
        public static string InvalidDataType => ResourceManager.GetString(nameof(InvalidDataType), Culture);
        public static string NotTranslated => ResourceManager.GetString(nameof(NotTranslated), Culture);
        public static string PropertiesPageActions => ResourceManager.GetString(nameof(PropertiesPageActions), Culture);
    }
}
