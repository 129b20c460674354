using System.Linq;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Storage;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.DatabaseImportExport
{
    /// <summary>
    /// Helper for <see cref="Views.DatabaseImportActionDialog"/> and <see cref="Views.DatabaseExportActionDialog"/>.
    /// </summary>
    public class DatabaseActionDialogHelper : ComboboxStyleHelper
    {
        /// <summary>
        /// The service is resolved from the container on every access. No instance is cached here.
        /// </summary>
        private INameCreationService NameCreationService
        {
            get { return ServiceContainerCF.GetService<INameCreationService>(); }
        }

        private IMessageBoxServiceIde MessageBoxService
        {
            get { return ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>(); }
        }

        /// <summary>
        /// Sets up a given <see cref="ImageTextComboBox"/> with styles and data depending on the given
        /// <paramref name="dataContext"/>, e.g. <see cref="ItemStyles"/> and wheter to sort the
        /// provided objects. 
        /// </summary>
        /// <param name="comboBox">Combobox to be used for setup.</param>
        /// <param name="dataContext">DataContext to base setup on.</param>
        public void SetupComboBoxStyleStyleAndSort(ImageTextComboBox comboBox, object dataContext)
        {
            // A flat list is used when there is nothing to group by. Any other context gets the
            // grouped style.
            if (IsOpenFileDialogWithStorageName(dataContext))
            {
                SetupFlatStyleAndSort(comboBox);
                return;
            }
            SetupGroupStyleAndSort(comboBox);
        }

        /// <summary>
        /// Returns true for a null or non-IDatabaseAction context and for a null or empty table
        /// list. It also returns true when every table has CsvFileInRoot set. A single table
        /// without it makes the list grouped.
        /// </summary>
        private bool IsOpenFileDialogWithStorageName(object dialogDesignerContext)
        {
            var context = dialogDesignerContext as IDatabaseAction;
            return context == null || context.DatabaseTableNames == null || context.DatabaseTableNames.Count == 0 ||
                   (context.DatabaseTableNames.All(info => info.CsvFileInRoot));
        }

        private void SetupFlatStyleAndSort(ImageTextComboBox comboBox)
        {
            // Only the item style is set. No sorting is applied in the flat case.
            comboBox.ItemStyle = ItemStyles.Flat;
        }

        /// <summary>
        /// Checks if the given selectedDatabase and fileName are valid or not.
        /// If the selectedDatabase is not valid or the file name, the user is informed
        /// about the problem and the function returns false. If all is valid, the function returns true.
        /// </summary>
        /// <param name="selectedDatabase">Object to be checked if is value or not.</param>
        /// <param name="fileName">FileName to be checked if is value or not.</param>
        /// <returns>True if all valid. False otherwise.</returns>
        public bool AreDialogSettingsValid(object selectedDatabase, string fileName)
        {
            //If selectedDatabase is empty, then please select a database
            if (selectedDatabase == null)
            {
                // The database check runs before the file name check. A failing call therefore
                // shows exactly one message box.
                MessageBoxService.Show(TextsIde.DatabaseExportPleaseSelectADatabase,
                TextsIde.DatabaseExportDatabaseCanNotBeEmpty);
                return false;
            }

            //If name is not valid show a dialog with reason why is not valid name.
            string errorMessage = string.Empty;
            // The reason text comes from the name service and is shown ahead of the generic
            // prompt, separated by a blank line.
            if (!NameCreationService.IsValidFileName(fileName, out errorMessage))
            {
                MessageBoxService.Show(errorMessage + "\n\n" + TextsIde.DatabaseExportPleaseEnterAValidName,
                    TextsIde.DatabaseExportNameIsNotValid);
                return false;
            }
            // Reached only when a database is selected and the name service accepts the file name.
            return true;
        }
    }
}
