/*
 * Grid selection options with multi-select on; the DefaultValue attribute matches the constructor,
 * so serialization treats true as unchanged.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class PeldevioOptionsSelectionBase : GridOptionsSelection
	{
		public PeldevioOptionsSelectionBase()
		{
			MultiSelect = true;
		}

		[DefaultValue(true)]
		[XtraSerializableProperty]
		public override bool MultiSelect {
			get {
				return base.MultiSelect;
			}
			set {
				base.MultiSelect = value;
			}
		}
	}
}
