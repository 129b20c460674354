// Editor messages (ResourceStrings.resx), read through its ResourceManager.
using System.Globalization;
using System.Resources;

namespace Peldevio.ApplicationFramework.Resources
{
    public static class ResourceStrings
    {
        private static ResourceManager s_ResourceManager;

        /// <summary>
        /// Created on first use from the resources named after this class's full name in its own
        /// assembly, then reused.
        /// </summary>
        public static ResourceManager ResourceManager => s_ResourceManager ?? (s_ResourceManager = new ResourceManager(typeof(ResourceStrings).FullName, typeof(ResourceStrings).Assembly));

        /// <summary>
        /// Null means the current UI culture at each lookup; a missing key falls back through the
        /// parent cultures to the neutral resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Null when the key exists in no culture.
        /// </summary>
        public static string LDyn_DataRangeLabel => ResourceManager.GetString(nameof(LDyn_DataRangeLabel), Culture);
        public static string LDyn_TextBoxNoInptMess => ResourceManager.GetString(nameof(LDyn_TextBoxNoInptMess), Culture);
        public static string Undo_Redo_Common_RenameElement => ResourceManager.GetString(nameof(Undo_Redo_Common_RenameElement), Culture);
    }
}
