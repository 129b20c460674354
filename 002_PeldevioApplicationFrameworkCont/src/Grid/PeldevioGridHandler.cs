/*
 * A banded grid handler that deletes the focused row when Delete is pressed in the normal view
 * state. It also makes a mouse-down with null arguments, or one that throws ArgumentException,
 * return false instead of letting the exception propagate.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// PropertyGrid에서 Key event와 Mouse event 처리 Class
    /// </summary>
    public class PeldevioGridHandler : DevExpress.XtraGrid.Views.BandedGrid.Handler.BandedGridHandler
    {
        public PeldevioGridHandler(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView) : base(gridView)
        { }

        /// <summary>
        /// 키보드 처리 Override Method
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Delete:
                    {
                        // A row is deleted only when the view is in the Normal state; in any other
                        // state, such as while a cell is being edited, the Delete key gets only
                        // the base handling.
                        bool isNormalState = (View.State == DevExpress.XtraGrid.Views.BandedGrid.BandedGridState.Normal);

                        if (isNormalState)
                        {
                            View.DeleteRow(View.FocusedRowHandle);
                        }

                        break;
                    }

                default:
                    break;
            }

            // The base handling still runs for every key, including Delete after a row has already
            // been removed.
            base.OnKeyDown(e);
        }

        protected override bool OnMouseDown(MouseEventArgs ev)
        {
            try
            {
                if (ev == null)
                    return false;

                return base.OnMouseDown(ev);
            }
            catch (ArgumentException)
            {
                // Returning false reports the mouse-down as not handled, so an ArgumentException
                // from the base handler never escapes.
                return false;
            }
        }
    }
}
