using System.Windows;
using Microsoft.Win32;

namespace Peldevio.ApplicationFramework.Common.FrameworkDialogs
{
    /// <summary>Opens the system's file dialogs and message box; the chosen file names go back into the settings.</summary>
    public class DialogService : IDialogService
    {
        public bool? ShowOpenFileDialog(OpenFileDialogSettings settings)
        {
            OpenFileDialog dialog = new OpenFileDialog { Multiselect = settings.Multiselect };
            bool? result = Show(dialog, settings);
            // Names are copied only on true. On cancel, the settings keep their previous
            // FileNames.
            if (result == true)
                settings.FileNames = dialog.FileNames;
            return result;
        }

        public bool? ShowSaveFileDialog(SaveFileDialogSettings settings)
        {
            // Only FileName is written back for a save dialog, by Show.
            return Show(new SaveFileDialog { OverwritePrompt = settings.OverwritePrompt }, settings);
        }

        public bool ShowQuestion(string question, string caption)
        {
            // Anything but Yes is false.
            return MessageBox.Show(question, caption, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        private static bool? Show(FileDialog dialog, FileDialogSettings settings)
        {
            dialog.AddExtension = settings.AddExtension;
            dialog.CheckPathExists = settings.CheckPathExists;
            dialog.DefaultExt = settings.DefaultExt;
            dialog.FileName = settings.FileName;
            dialog.Filter = settings.Filter;
            dialog.FilterIndex = settings.FilterIndex;
            dialog.InitialDirectory = settings.InitialDirectory;
            dialog.Title = settings.Title;
            bool? result = dialog.ShowDialog();
            // Written back only on true. With several files chosen, this is the first one.
            if (result == true)
                settings.FileName = dialog.FileName;
            return result;
        }
    }
}
