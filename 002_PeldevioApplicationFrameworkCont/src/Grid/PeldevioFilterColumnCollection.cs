using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.FilterEditor;
using DevExpress.XtraGrid.Views.Base;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// Plugs the custom filter column type into the view's filter editor.
    /// </summary>
    public class PeldevioFilterColumnCollection : ViewFilterColumnCollection
    {
        #region CONSTRUCTORS FOR PeldevioFilterColumnCollection

        public PeldevioFilterColumnCollection(ColumnView columnView) : base(columnView) { }

        #endregion

        #region OVERRIDES FOR PeldevioFilterColumnCollection

        /// <summary>
        /// Called for each grid column, so every filter column in the editor is a PeldevioFilterColumn.
        /// </summary>
        protected override FilterColumn CreateFilterColumn(GridColumn gridColumn)
        {
            return new PeldevioFilterColumn(gridColumn);
        }

        #endregion
    }
}
