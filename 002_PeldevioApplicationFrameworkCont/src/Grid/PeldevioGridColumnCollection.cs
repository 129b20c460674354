using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class PeldevioGridColumnCollection : BandedGridColumnCollection
    {
        public PeldevioGridColumnCollection(ColumnView view)
            : base(view)
        {
        }

        /// <summary>
        /// Makes every column this collection creates a PeldevioGridColumn, so CustomDataType is
        /// available on all of them.
        /// </summary>
        protected override GridColumn CreateColumn()
        {
            return new PeldevioGridColumn();
        }
    }
}
