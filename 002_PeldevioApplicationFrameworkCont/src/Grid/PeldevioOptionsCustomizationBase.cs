/*
 * Banded grid customization options with sorting and grouping on. The constructor sets both to
 * true, and each override marks true as its default, so only false counts as a changed value when
 * layouts are serialized.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class PeldevioOptionsCustomizationBase : BandedGridOptionsCustomization
	{
		public PeldevioOptionsCustomizationBase() {
			AllowSort = true;
			AllowGroup = true;
		}

		[DefaultValue(true)]
		[XtraSerializableProperty]
		public override bool AllowGroup {
			get {
				return base.AllowGroup;
			}
			set {
				base.AllowGroup = value;
			}
		}

		[DefaultValue(true)]
		[XtraSerializableProperty]
		public override bool AllowSort {
			get {
				return base.AllowSort;
			}
			set {
				base.AllowSort = value;
			}
		}
	}
}
