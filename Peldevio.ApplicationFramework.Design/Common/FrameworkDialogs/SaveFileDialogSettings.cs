namespace Peldevio.ApplicationFramework.Common.FrameworkDialogs
{
    public class SaveFileDialogSettings : FileDialogSettings
    {
        public SaveFileDialogSettings()
        {
            OverwritePrompt = true;
        }

        /// <summary>Asks before a chosen file that exists is overwritten.</summary>
        public bool OverwritePrompt { get; set; }
    }
}
