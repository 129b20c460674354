/*
 * Repository item that registers DataExchangeDirectionButtonEdit as its editor, with the standard
 * button edit view info, painter and accessibility types. The static constructor calls Register,
 * and the attribute names the same method.
 */
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Drawing;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    [UserRepositoryItem("Register")]
    public class RepositoryItemDataExchangeDirectionButtonEdit : RepositoryItemButtonEdit
    {

        /// <summary>
        /// EditorTypeName returns this value, and Register uses it as the key; the two must agree.
        /// </summary>
        internal const string editorName = "DataExchangeDirectionButtonEdit";

        static RepositoryItemDataExchangeDirectionButtonEdit()
        {
            Register();
        }

        /// <summary>
        /// Each call adds a new EditorClassInfo entry to the default registry.
        /// </summary>
        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( editorName,
                typeof( DataExchangeDirectionButtonEdit ), typeof( RepositoryItemDataExchangeDirectionButtonEdit ),
                typeof( DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo ), new ButtonEditPainter(), true, null, typeof( ButtonEditAccessible ) ) );
        }

        public override string EditorTypeName
        {
            get
            {
                return editorName;
            }
        }
    }
}
