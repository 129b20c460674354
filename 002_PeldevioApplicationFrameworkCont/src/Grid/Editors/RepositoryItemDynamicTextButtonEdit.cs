/*
 * Repository item that pairs DynamicTextButtonEdit with itself in the default editor registry,
 * using standard button edit view info, painter and accessibility types.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Accessibility;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
	[UserRepositoryItem( "Register" )]
	public class RepositoryItemDynamicTextButtonEdit : RepositoryItemButtonEdit
	{
		#region ProeprtyName
		/// <summary>
		/// DynamicTextButtonEdit.EditorTypeName returns this same value, so both sides refer to one
		/// registration name.
		/// </summary>
		internal const string DynamicTextButtonName = @"DynamicTextButtonEdit"; 
		#endregion

		#region Register
		static RepositoryItemDynamicTextButtonEdit()
		{
			Register();
		}

		/// <summary>
		/// Called from this static constructor and from DynamicTextButtonEdit's static constructor;
		/// each call adds a new registry entry.
		/// </summary>
		public static void Register()
		{
			EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( DynamicTextButtonName,
				typeof( DynamicTextButtonEdit ), typeof( RepositoryItemDynamicTextButtonEdit ),
				typeof( DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo ), new ButtonEditPainter(), true, null, typeof( ButtonEditAccessible ) ) );
		}
		#endregion

		#region Property
		public override string EditorTypeName
		{
			get
			{
				return DynamicTextButtonName;
			}
		} 
		#endregion
	}
}
