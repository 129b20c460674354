namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The images of the designer's project ribbon group and its commands (pack URIs in the resource assembly).</summary>
    public static class ControlsConstantsIde
    {
        private const string c_Folder = "pack://application:,,,/Resources;component/Images/ControlsIde/Command/";

        public const string IMAGE_ONLINE_HELP_32 = c_Folder + "OnlineHelp32.png";
        public const string IMAGE_DOC_OPEN_32 = c_Folder + "DocOpen32.png";
        public const string IMAGE_SETTINGS_32 = c_Folder + "Settings32.png";
    }
}
