/*
 * Code-behind for the database export dialog. The constructor hides the saving-directory group
 * box, makes the main window the owner and enables keyboard interop. Combobox styling waits for
 * the Loaded event. OK asks a fresh DatabaseActionDialogHelper to validate the selected database
 * and file name, and closes only if that passes; Cancel closes without checks.
 */
using System.Windows;
using System.Windows.Forms.Integration;
using Peldevio.ApplicationFramework.Common.Dialogs;

namespace Peldevio.ApplicationFramework.Controls.DatabaseImportExport.Views
{
    /// <summary>
    /// Interaction logic for DatabaseExportActionDialog.xaml
    /// </summary>
    public partial class DatabaseExportActionDialog
    {
        private Visibility m_SelectSavingDirectoryGBVisibility;

        /// <summary>
        /// Gets or sets the visibility of the SelectSavingDirectoryGB GroupBox.
        /// </summary>
        public Visibility SelectSavingDirectoryGBVisibility
        {
            get
            {
                // Each read overwrites the field with Collapsed, so the getter returns Collapsed
                // whatever value was last set.
                m_SelectSavingDirectoryGBVisibility = Visibility.Collapsed;
                return m_SelectSavingDirectoryGBVisibility;
            }
            set
            {
                if (m_SelectSavingDirectoryGBVisibility != value)
                {
                    m_SelectSavingDirectoryGBVisibility = value;
                }
            }
        }

        public DatabaseExportActionDialog()
        {
            InitializeComponent();
            // The getter above always yields Collapsed, so the group box starts hidden.
            SelectSavingDirectoryGB.Visibility = SelectSavingDirectoryGBVisibility;

            //Make main window owner off the dialog
            this.MakeMainWindowOwner();
            // Lets keyboard input reach this WPF window when it runs modeless from a Windows Forms
            // message loop.
            ElementHost.EnableModelessKeyboardInterop(this);

            // Setup waits for Loaded so that it reads whatever DataContext the window has by then.
            Loaded += DatabaseExportActionDialogLoaded;
        }

        private void DatabaseExportActionDialogLoaded(object sender, RoutedEventArgs e)
        {
            DatabaseActionDialogHelper.SetupComboBoxStyleStyleAndSort(m_DatabaseComboBox, DataContext);
        }

        /// <summary>
        /// Each access builds a new helper instance.
        /// </summary>
        private DatabaseActionDialogHelper DatabaseActionDialogHelper
        {
            get { return new DatabaseActionDialogHelper(); }
        }

        protected override void OnOK()
        {
            // When the check fails, the helper has already shown the user a message box that gives
            // the reason.
            IsValid = DatabaseActionDialogHelper.AreDialogSettingsValid(m_DatabaseComboBox.SelectedItem, m_FileNameText.Text);

            if (IsValid == false)
            {
                // Returning before base.OnOK and Close keeps the dialog open with the user's input
                // so it can be corrected.
                return;
            }
            base.OnOK();
            Close();
        }

        protected override void OnCancel()
        {
            base.OnCancel();
            // Cancel closes without running any validation.
            Close();
        }

        #region IsValid

        private bool m_IsValid;
        /// <summary>
        /// This property tells, if the user-input is valid or not.
        /// </summary>
        public bool IsValid
        {
            get { return m_IsValid; }
            private set { m_IsValid = value; }
        }

        #endregion

    }
}
