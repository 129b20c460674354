/*
 * Keeps the base appearance set but turns off the selected-row back and fore colors, so selected
 * rows draw without selection coloring.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class PeldevioGridCellSelectionViewAppearances : PeldevioAppearancesBase
	{
		public PeldevioGridCellSelectionViewAppearances(BaseView view) : base(view) { }

		protected override void CreateAppearances()
		{
			base.CreateAppearances();
			SelectedRow.Options.UseBackColor = false;
			SelectedRow.Options.UseForeColor = false;
		}
	}
}
