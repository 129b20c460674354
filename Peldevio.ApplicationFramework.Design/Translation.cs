// Undo descriptions (Translation.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework
{
    public static class Translation
    {
        private static ResourceManager s_ResourceManager;

        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(Translation).FullName, typeof(Translation).Assembly));

        /// <summary>
        /// Shared by all the texts below; null means the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each text is looked up again on every read, so a change of Culture shows at once; a
        /// missing key gives null.
        /// </summary>
        public static string UndoAdd => ResourceManager.GetString(nameof(UndoAdd), Culture);
        public static string UndoChangeZIndex => ResourceManager.GetString(nameof(UndoChangeZIndex), Culture);
        public static string UndoDelete => ResourceManager.GetString(nameof(UndoDelete), Culture);
        public static string UndoEditXaml => ResourceManager.GetString(nameof(UndoEditXaml), Culture);
        public static string UndoGroup => ResourceManager.GetString(nameof(UndoGroup), Culture);
        public static string UndoMove => ResourceManager.GetString(nameof(UndoMove), Culture);
        public static string UndoMoveLine => ResourceManager.GetString(nameof(UndoMoveLine), Culture);
    }
}
