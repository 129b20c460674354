using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Drawing.Drawing2D;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// Custom <see cref="DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo"/> class. It overrides the method returning display text
    /// </summary>
    /// <typeparam name="T">Any class derived from <see cref="DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit"/> and implementing <see cref="IDisplayTextEditViewInfo"/></typeparam>
    public class DisplayTextEditViewInfo<T> : PopupContainerEditViewInfo where T : RepositoryItemPopupContainerEdit, IDisplayTextEditViewInfo
    {
        #region CONSTRUCTORS FOR DisplayTextEditViewInfo

        /// <summary>
        /// Public constructor for <see cref="DisplayTextEditViewInfo{T}"/> class.
        /// </summary>
        /// <param name="item">Object representing an item in a repository's collection</param>
        public DisplayTextEditViewInfo(RepositoryItem item) : base(item) { }

        #endregion

        #region OVERRIDES FOR DisplayTextEditViewInfo

        /// <summary>
        /// Calculates a display text based on an edit value
        /// </summary>
        /// <returns>String containing text</returns>
        protected override string GetDisplayText()
        {
            // The base text is the fallback: it is returned unchanged when the owner is not a T,
            // and otherwise handed to the editor for reformatting.
            String value = base.GetDisplayText();
            T editor = Owner as T;
            // Owner may be any popup container repository item; only a T can supply per-row text,
            // so anything else keeps the base text.
            if (editor == null) return value;

            // Check whether object is in datagrid
            GridCellInfo ci = this.Tag as GridCellInfo;
            // Outside a grid there is no row handle, so the repository item's own row-independent
            // formatting is used.
            if (ci == null) return ((RepositoryItem)editor).GetDisplayText(value);

            // In a grid the row handle of the cell is passed along
            return ((IDisplayTextEditViewInfo)editor).GetDisplayText(value, ci.RowHandle);
        }

        #endregion
    }
}
