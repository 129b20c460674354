/*
 * Replaces the export browse with a folder picker for import: the chosen folder becomes CsvPath,
 * while FileName is left as it is. No selected source is needed, and the base command still limits
 * browsing to the PC target.
 */
namespace Peldevio.ApplicationFramework.Controls.DatabaseImportExport.ViewModels
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Peldevio.ApplicationFramework.Common.Constants;
    using Peldevio.ApplicationFramework.Resources.Texts;

    public class DatabaseImportActionViewModel : DatabaseActionBaseViewModel
    {
        protected override void BrowseForFolder()
        {
            System.Windows.Forms.FolderBrowserDialog browseDialog = new System.Windows.Forms.FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                Description = TextsIde.DatabaseImportBrowseForFolder,
                RootFolder = Environment.SpecialFolder.Desktop,
                SelectedPath = this.CsvPath,
            };

            // Cancelling the dialog leaves CsvPath unchanged.
            if (browseDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CsvPath = browseDialog.SelectedPath;
            }
        }
    }
}
