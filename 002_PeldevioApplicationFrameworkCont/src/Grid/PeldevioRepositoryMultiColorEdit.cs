using DevExpress.Accessibility;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// Registers the editor so grids and layout designers can create it by EditNameString.
    /// </summary>
    [UserRepositoryItem(nameof(RegisterCustomEdit))]
    public class PeldevioRepositoryMultiColorEdit : RepositoryItemButtonEdit
    {
        static PeldevioRepositoryMultiColorEdit()
        {
            RegisterCustomEdit();
        }

        /// <summary>
        /// Initializes a new instance of the PeldevioRepositoryMultiColorEdit class with default settings.
        /// </summary>
        public PeldevioRepositoryMultiColorEdit()
        {
            // Hides the value's text so only the painted swatches show in the cell.
            CustomDisplayText += (s, e) => e.DisplayText = string.Empty;
        }

        public static void RegisterCustomEdit()
        {
            // The painter instance registered here draws every PeldevioMultiColorEdit.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditNameString, typeof(PeldevioMultiColorEdit), typeof(PeldevioRepositoryMultiColorEdit), typeof(ButtonEditViewInfo), new PeldevioMultiColorEditPainter(), true, null, typeof(ButtonEditAccessible)));
        }

        public const string EditNameString = "PeldevioMultiColorEdit";
        /// <summary>
        /// Gets the name of the edit used to represent this type when required.
        /// </summary>
        public override string EditorTypeName => EditNameString;
    }
}
