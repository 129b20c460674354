/*
 * Banded grid view info that only passes its view to the base constructor.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class PeldevioGridViewInfo : BandedGridViewInfo
	{
		public PeldevioGridViewInfo(BandedGridView gridView) : base(gridView)
		{
		}
	}
}
