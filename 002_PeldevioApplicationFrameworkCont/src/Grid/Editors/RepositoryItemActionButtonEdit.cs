/*
 * Repository item that registers ActionButtonEdit as its editor under the name "ActionButtonEdit",
 * using the standard button edit view info, painter and accessibility types. The static
 * constructor calls Register, and the UserRepositoryItem attribute names the same method.
 */
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Drawing;
using Peldevio.ApplicationFramework.Controls.Grid.Editors;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    [UserRepositoryItem( "Register" )]
    public class RepositoryItemActionButtonEdit : RepositoryItemButtonEdit
    {
        #region Fields
        /// <summary>
        /// The same value serves as the registration key and as EditorTypeName, which keeps the two
        /// in agreement.
        /// </summary>
        internal const string editorName = @"ActionButtonEdit";
        #endregion

        #region Register
        static RepositoryItemActionButtonEdit()
        {
            Register();
        }

        /// <summary>
        /// Adds a new EditorClassInfo entry to the default registry each time it is called.
        /// </summary>
        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( editorName,
                typeof( ActionButtonEdit ), typeof( RepositoryItemActionButtonEdit ),
                typeof( DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo ), new ButtonEditPainter(), true, null, typeof( ButtonEditAccessible ) ) );
        }
        #endregion

        #region Property
        public override string EditorTypeName
        {
            get
            {
                return editorName;
            }
        }
        #endregion
    }
}
