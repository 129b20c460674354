/*
 * Colors the focused cell, focused row, selected rows and even rows of a banded grid view. The
 * colors come from the mouse-over state of one button color table of the current DotNetBar Office
 * 2007 renderer. Both color tables are read on first use and then cached. The custom colors are
 * applied once in the constructor and again after each base CreateAppearances pass. Assigning a
 * different ColorTable rebuilds all appearances.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class PeldevioAppearancesBase : BandedViewAppearances
    {
        #region VARIABLES FOR PeldevioAppearancesBase

        private Office2007ColorTable colorTable;
        private Office2007ButtonItemColorTable buttonItemColorTable;

        #endregion

        #region PROPERTIES FOR PeldevioAppearancesBase

        /// <summary>
        /// Reports not loading while no view is attached, so the base loading check runs only once
        /// View is set.
        /// </summary>
        public override bool IsLoading { get { return (View == null) ? false : base.IsLoading; } }
        private Office2007ColorTable ColorTableInternal
        {
            get
            {
                if (colorTable == null)
                {
                    // Requires GlobalManager.Renderer to be an Office2007Renderer, otherwise the
                    // cast throws; the table is fetched once and kept afterwards.
                    colorTable = ((Office2007Renderer)GlobalManager.Renderer).ColorTable;
                }

                return colorTable;
            }
        }

        protected Office2007ButtonItemColorTable ColorTable
        {
            get
            {
                if (buttonItemColorTable == null)
                {
                    // Defaults to the BlueWithBackground button colors when nothing has been
                    // assigned.
                    buttonItemColorTable = ColorTableInternal.ButtonItemColors[eButtonColor.BlueWithBackground];
                }
                return buttonItemColorTable;

            }
            set
            {
                // Assigning the same table is ignored, so nothing is rebuilt; any other value
                // triggers a full CreateAppearances pass. Setting null clears the cache, and the
                // next read falls back to BlueWithBackground.
                if (buttonItemColorTable == value) return;

                buttonItemColorTable = value;
                CreateAppearances();
            }
        }
        #endregion

        #region CONSTRUCTORS FOR PeldevioAppearancesBase

        public PeldevioAppearancesBase(BaseView view) : base(view)
        {
            CreateAppearancescore();
        }

        #endregion

        #region OVERRIDES FOR PeldevioAppearancesBase

        protected override void CreateAppearances()
        {
            base.CreateAppearances();
            // The base defaults are created first and then overwritten here; in the reverse order
            // the base would reset the custom colors.
            CreateAppearancescore();
        }

        #endregion

        #region PRIVATE METHODS FOR PeldevioAppearancesBase
        private void CreateAppearancescore()
        {
            // Selected rows take the gradient end color and focused cells the gradient start
            // color; both use the mouse-over text color.
            Color customColor = ColorTable.MouseOver.BottomBackground.End;
            Color FocusedCellForeColor = ColorTable.MouseOver.Text;
            Color FocusedCellBackColor = ColorTable.MouseOver.BottomBackground.Start;

            FocusedCell.Options.UseForeColor = true;
            FocusedCell.Options.UseBackColor = true;

            FocusedRow.Options.UseForeColor = true;
            FocusedRow.Options.UseBackColor = true;

            SelectedRow.Options.UseForeColor = true;
            SelectedRow.Options.UseBackColor = true;

            // Even rows keep the default text color but get a horizontal gradient from translucent
            // gray to GhostWhite.
            EvenRow.Options.UseForeColor = false;
            EvenRow.Options.UseBackColor = true;

            EvenRow.GradientMode = LinearGradientMode.Horizontal;
            EvenRow.BackColor2 = Color.GhostWhite;

            // An alpha of 27 out of 255 shows Color.Gray at about 11 percent opacity.
            base.EvenRow.BackColor = Color.FromArgb(27, Color.Gray.R, Color.Gray.G, Color.Gray.B);

            SelectedRow.BackColor = customColor;
            SelectedRow.ForeColor = ColorTable.MouseOver.Text;

            FocusedCell.BackColor = FocusedCellBackColor;
            FocusedCell.ForeColor = FocusedCellForeColor;

            FocusedRow.ForeColor = FocusedCellForeColor;
        }
        #endregion
    }
}
