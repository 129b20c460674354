namespace Peldevio.ApplicationFramework.Controls.Base
{
    /// <summary>The images and icon-font characters of the control commands of the ribbon.</summary>
    public static class CommandAttribute
    {
        public const string DatabaseViewerSettingsControl32 = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/DatabaseViewerSettings32.png";
        public const string DatabaseViewerSettingsControl = "\uE713";
        public const string BrowseDatabase = "\uE838";
    }
}
