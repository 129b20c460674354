/*
 * Registers a DevExpress button-edit repository item with EditorRegistrationInfo under the
 * AlarmItemRemoteAckExpressionButtonEdit name. The entry pairs the item with its editor class and
 * with the stock ButtonEdit view info, painter and accessibility types. The static constructor
 * calls Register before the type is first used, and the UserRepositoryItem attribute names the
 * same method.
 */
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
	[UserRepositoryItem(nameof(Register))]
    public class RepositoryItemAlarmItemRemoteAckExpressionButtonEdit : RepositoryItemButtonEdit
    {
	    internal const string AlarmItemRemoteAckExpressionButtonEdit = "AlarmItemRemoteAckExpressionButtonEdit";

		static RepositoryItemAlarmItemRemoteAckExpressionButtonEdit()
		{
			Register();
		}

	    /// <summary>
	    /// Each call adds a new entry, and nothing here checks whether one is already registered.
	    /// </summary>
	    public static void Register()
	    {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(AlarmItemRemoteAckExpressionButtonEdit, typeof(AlarmItemRemoteAckExpressionButtonEdit), typeof(RepositoryItemAlarmItemRemoteAckExpressionButtonEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), bra.hqz(1) != 0, null, typeof(ButtonEditAccessible)));
	    }

		public override string EditorTypeName
		{
			// The type name reported here comes from bqx.hqv, not from the constant used at
			// registration.
			get { return bqx.hqv(32272); }
		}
	}
}
