/*
 * Code-behind for the database import dialog, built the same way as the export dialog. Main window
 * ownership and keyboard interop are set in the constructor, and combobox styling runs on Loaded.
 * OK validates the selection and file name through a new DatabaseActionDialogHelper and closes
 * only when they pass.
 */
using System.Windows;
using System.Windows.Forms.Integration;
using Peldevio.ApplicationFramework.Common.Dialogs;

namespace Peldevio.ApplicationFramework.Controls.DatabaseImportExport.Views
{
    /// <summary>
    /// Interaction logic for DatabaseImportActionDialog.xaml
    /// </summary>
    public partial class DatabaseImportActionDialog
    {
        public DatabaseImportActionDialog()
        {
            InitializeComponent();
            //Make main window owner off the dialog
            this.MakeMainWindowOwner();
            // Needed so keyboard input works when the window is hosted modeless from a Windows
            // Forms message loop.
            ElementHost.EnableModelessKeyboardInterop(this);

            // Combobox setup runs on Loaded so that it uses the DataContext present at that time.
            Loaded += DatabaseImportActionDialogLoaded;
        }

        private void DatabaseImportActionDialogLoaded(object sender, RoutedEventArgs e)
        {
            DatabaseActionDialogHelper.SetupComboBoxStyleStyleAndSort(m_DatabaseComboBox, DataContext);
        }

        private DatabaseActionDialogHelper DatabaseActionDialogHelper
        {
            get { return new DatabaseActionDialogHelper(); }
        }

        #region IsValid

        private bool m_IsValid;
        
        /// <summary>
        /// This property tells, if the user-input is valid or not.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return m_IsValid;
            }
            private set
            {
                // Only OnOK sets this. It records the result of the most recent OK attempt.
                m_IsValid = value;
            }
        }
        #endregion

        protected override void OnOK()
        {
            IsValid = DatabaseActionDialogHelper.AreDialogSettingsValid(m_DatabaseComboBox.SelectedItem, m_FileNameText.Text);

            if (IsValid == false)
            {
                // On failure the dialog stays open and the helper's message box has already told
                // the user what is wrong.
                return;
            }
            base.OnOK();
            Close();
        }

        protected override void OnCancel()
        {
            base.OnCancel();
            // Cancel skips validation and closes right away.
            Close();
        }
    }
}
