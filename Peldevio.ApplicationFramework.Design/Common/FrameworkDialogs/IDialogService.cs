namespace Peldevio.ApplicationFramework.Common.FrameworkDialogs
{
    /// <summary>The dialogs a view model opens: file dialogs (true when a file was chosen) and yes/no questions.</summary>
    public interface IDialogService
    {
        bool? ShowOpenFileDialog(OpenFileDialogSettings settings);

        bool? ShowSaveFileDialog(SaveFileDialogSettings settings);

        bool ShowQuestion(string question, string caption);
    }
}
