/*
 * Registers the ExpressionButtonEdit editor with DevExpress so that
 * RepositoryItemExpressionButtonEdit can create it. The registration reuses the standard
 * ButtonEdit view info, painter and accessibility classes. The static constructor runs Register on
 * first use of the type, and the UserRepositoryItem attribute points to the same method.
 */
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Controls.Grid.Editors;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
	[UserRepositoryItem(nameof(Register))]
    public class RepositoryItemExpressionButtonEdit : RepositoryItemButtonEdit
    {
	    internal const string ExpressionButtonEdit = "ExpressionButtonEdit";

		static RepositoryItemExpressionButtonEdit()
		{
			Register();
		}

	    /// <summary>
	    /// Each call adds a new entry to the shared Editors collection without checking whether one
	    /// already exists.
	    /// </summary>
	    public static void Register()
	    {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(ExpressionButtonEdit, typeof(ExpressionButtonEdit), typeof(RepositoryItemExpressionButtonEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), bra.hqz(1) != 0, null, typeof(ButtonEditAccessible)));
	    }

		public override string EditorTypeName
		{
			get { return bqx.hqv(32360); }
		}
	}
}
