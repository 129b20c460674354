namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The images of the functions and layout dynamics ribbon groups (pack URIs in the resource assembly).</summary>
    public static class RESOURCEIMAGEKEYS
    {
        private const string c_Folder = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/";

        public const string FUNCTION32PNG = c_Folder + "Function32.png";
        public const string CANVAS_16PNG = c_Folder + "Canvas16.png";
        public const string MOVEWINDOW_19X26PNG = c_Folder + "MoveWindow19x26.png";
        public const string ZOOM_19X26PNG = c_Folder + "Zoom19x26.png";
    }
}
