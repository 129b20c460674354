/*
 * Registers a grid view kind whose CreateView builds an EmptyFromStartGridCellSelectionView for
 * the given grid, not the base registrator's view.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class EmptyFromStartGridCellSelectionViewInfoRegistrator : PeldevioGridCellSelectionViewInfoRegistrator
    {

        public override BaseView CreateView(GridControl grid)
        {
            return new EmptyFromStartGridCellSelectionView(grid);
        }
    }
}
