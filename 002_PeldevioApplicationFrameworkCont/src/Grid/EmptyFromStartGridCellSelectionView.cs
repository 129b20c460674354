using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout.Selection;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;
namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// Grid cell selection view which disables adding new row by clicking the first empty cell in the last row.
    /// </summary>
    public class EmptyFromStartGridCellSelectionView : PeldevioGridCellSelectionView
    {
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public EmptyFromStartGridCellSelectionView()
            :this(null)
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="grid">Layout grid control. Can be null.</param>
        public EmptyFromStartGridCellSelectionView(GridControl grid)
            :base(grid, ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>())
        {
            // Turning this off stops a click in the first empty cell of the last row from adding a
            // new row.
            AddRowByClickingHeaderIsEnabled = false;
        }
    }
}
