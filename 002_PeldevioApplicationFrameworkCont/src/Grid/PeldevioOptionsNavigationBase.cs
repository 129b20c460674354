/*
 * Grid navigation options that turn on new-row autofocus, automatic row focus moves and Tab-key
 * use, and turn off Enter moving to the next column. Each override only forwards to the base
 * property. Its DefaultValue attribute matches the value set in the constructor, so serialized
 * layouts store only settings that differ from these.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class PeldevioOptionsNavigationBase : GridOptionsNavigation
	{
		public PeldevioOptionsNavigationBase()
		{
			AutoFocusNewRow = true;
			AutoMoveRowFocus = true;
			// Set to false explicitly, matching the DefaultValue(false) on the override below.
			EnterMoveNextColumn = false;
			UseTabKey = true;
		}

		[DefaultValue(true)]
		[XtraSerializableProperty]
		public override bool AutoFocusNewRow
		{
			get
			{
				return base.AutoFocusNewRow;
			}
			set
			{
				base.AutoFocusNewRow = value;
			}
		}

		[DefaultValue(true)]
		[XtraSerializableProperty]
		public override bool AutoMoveRowFocus
		{
			get
			{
				return base.AutoMoveRowFocus;
			}
			set
			{
				base.AutoMoveRowFocus = value;
			}
		}

		[DefaultValue(false)]
		[XtraSerializableProperty]
		public override bool EnterMoveNextColumn
		{
			get
			{
				return base.EnterMoveNextColumn;
			}
			set
			{
				base.EnterMoveNextColumn = value;
			}
		}

		[DefaultValue(true)]
		[XtraSerializableProperty]
		public override bool UseTabKey
		{
			get
			{
				return base.UseTabKey;
			}
			set
			{
				base.UseTabKey = value;
			}
		}
	}
}
