/*
 * Banded grid view options with their own defaults: no new-item row, no group panel, no band
 * headers, and the even-row appearance on while the odd-row one is off. The overrides forward to
 * the base properties and only attach defaults for serialization.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class PeldevioGridOptionsViewBase : BandedGridOptionsView
    {
        #region CONSTRUCTORS FOR PeldevioGridOptionsViewBase

        public PeldevioGridOptionsViewBase() : base()
        {
            NewItemRowPosition = NewItemRowPosition.None;
            ShowGroupPanel = false;
            ShowBands = false;
            EnableAppearanceOddRow = false;
            EnableAppearanceEvenRow = true;
        }

        #endregion

        #region PROPERTIES FOR PeldevioGridOptionsViewBase

        /// <summary>
        /// Each DefaultValue mirrors the constructor assignment; if the two differ, a property left
        /// at its constructor value is treated as changed and gets serialized.
        /// </summary>
        [DefaultValue(NewItemRowPosition.None)]
        [XtraSerializableProperty]
        public override NewItemRowPosition NewItemRowPosition { get => base.NewItemRowPosition; set => base.NewItemRowPosition = value; }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool ShowGroupPanel { get => base.ShowGroupPanel; set => base.ShowGroupPanel = value; }

        /// <summary>
        /// Only even rows use a separate appearance, so the rows alternate between the EvenRow look
        /// and the plain row look.
        /// </summary>
        [DefaultValue(true)]
        [XtraSerializableProperty]
        public override bool EnableAppearanceEvenRow { get => base.EnableAppearanceEvenRow; set => base.EnableAppearanceEvenRow = value; }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool EnableAppearanceOddRow { get => base.EnableAppearanceOddRow; set => base.EnableAppearanceOddRow = value; }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool ShowBands { get => base.ShowBands; set => base.ShowBands = value; }

        #endregion
    }
}
