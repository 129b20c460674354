namespace Peldevio.ApplicationFramework.Controls.ShellCommon
{
    /// <summary>The pack URIs of the shell's command images.</summary>
    public static class PeldevioImages
    {
        /// <summary>
        /// The same folder as RESOURCEIMAGEKEYS. Each file must be built as a resource of the
        /// Resources assembly.
        /// </summary>
        private const string c_Folder = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/";

        public const string Peldevio_Animator_32 = c_Folder + "Animator32.png";
        public const string Blank_16 = c_Folder + "Blank16.png";
        public const string Blank_32 = c_Folder + "Blank32.png";
        public const string PropConn_Import_16 = c_Folder + "PropConnImport16.png";
    }
}
