/*
 * Edits a database viewer's source through a browse dialog. The value of the DatabasePropertyName
 * property on the primary selected object seeds the dialog's initial directory. Unless the dialog
 * is cancelled, the chosen database path and table are written back through IGlobalCommandService
 * under the two property names, each with its own display text.
 */
using Peldevio.ApplicationFramework.Controls.DatabaseViewer;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows;
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class DatabaseViewerDataEditor : DialogEditor
    {
        private const string DatabasePropertyName = "DatabasePropertyName";
        private const string DataTablePropertyName = "DataTablePropertyName";

        public DatabaseViewerDataEditor()
        {
            InlineTemplate = Editors.DialogEditorKey;
        }

        public override void ShowDialog(PropertyItemValue propertyValue, IInputElement commandSource)
        {
            var globalCommandService = ServiceContainerCF.GetService<IGlobalCommandService>();
            var primaryObject = ObjectSelector.GetPrimaryObject(propertyValue.ParentProperty.UnwrappedComponent);
            var initialDirectory = (string)globalCommandService.GetProperty(primaryObject, DatabasePropertyName, string.Empty);

            var browseDialog = new DatabaseTableBrowseDialog { InitialDirectory = initialDirectory };
            bool? result = browseDialog.ShowDialog();
            // Only an explicit false stops here; a null result falls through, and both properties
            // are still set.
            if (result == false)
            {
                return;
            }

            globalCommandService.SetProperty(DatabasePropertyName, browseDialog.DatabasePath, Peldevio.ApplicationFramework.Resources.Texts.TextsIde.Property_DatabaseName);
            globalCommandService.SetProperty(DataTablePropertyName, browseDialog.DataTable, Peldevio.ApplicationFramework.Resources.Texts.TextsIde.Property_DataTableName);
        }
    }
}
