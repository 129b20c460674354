using System.IO;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows.Controls;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.ProjectManager
{
    /// <summary>
    /// This is the backup project dialog
    /// </summary>
    public partial class BackupProjectDialogWindow : DialogWindow
    {
        /// <summary>
        /// Creates an instance of the BackupProjectDialogWindow
        /// </summary>
        public BackupProjectDialogWindow()
        {
            // The brand icon and the main-window owner are set after InitializeComponent, on the
            // window that has just been built.
            InitializeComponent();
            this.AssignBrandIconToWindow();
            this.MakeMainWindowOwner();
        }
        
        /// <summary>
        /// Gets the selected file path
        /// </summary>
        public string SelectedFilePath
        {
            get { return GetViewModel<BackupProjectDialogWindowViewModel>().ZipFilePath; }
        }

        /// <summary>
        /// Gets the password
        /// </summary>
        public string Password
        {
            get { return GetViewModel<BackupProjectDialogWindowViewModel>().Password; }
        }
        
        #region Protected methods
        /// <summary>
        /// Is called when "OK" is confirmed by the user, allows vetoing if needed.
        /// </summary>
        /// <returns>True, if the dialog should not be closed.</returns>
        protected override bool AbortOK()
        {
            // Returning true vetoes the OK and keeps the dialog open. That only happens when the
            // target file already exists and the user answers No; Yes lets the dialog close and
            // the file be replaced.
            var messageBoxService = ServiceContainerCF.GetService<IMessageBoxServiceIde>();

            // The && short-circuits, so the question is only shown when the file exists. The
            // message box service is still resolved on every OK.
            return File.Exists(SelectedFilePath) &&
                   messageBoxService.Show(Peldevio.ApplicationFramework.Resources.Texts.TextsIde.TheFileAlreadyExistsReplaceTheFile,
                   Peldevio.ApplicationFramework.Resources.Texts.TextsIde.FileAlreadyExists,
                   PeldevioMessageBoxButtons.YesNo,
                   PeldevioMessageBoxIcon.Question) == PeldevioDialogResult.No;
        }
        #endregion
    }
}
