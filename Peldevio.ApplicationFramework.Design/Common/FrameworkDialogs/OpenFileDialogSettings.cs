namespace Peldevio.ApplicationFramework.Common.FrameworkDialogs
{
    public class OpenFileDialogSettings : FileDialogSettings
    {
        public OpenFileDialogSettings()
        {
            FileNames = new string[0];
        }

        public bool Multiselect { get; set; }

        /// <summary>Every file chosen (with Multiselect).</summary>
        public string[] FileNames { get; set; }
    }
}
