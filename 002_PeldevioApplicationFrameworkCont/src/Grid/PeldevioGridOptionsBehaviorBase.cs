/*
 * Grid behavior options with their own defaults: all text is selected when an editor opens, Tab
 * does not move focus out of the grid, editors open on mouse down, and the focused row is kept
 * after data updates. The property overrides only forward to the base.
 */
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class PeldevioGridOptionsBehaviorBase : GridOptionsBehavior
    {
        #region CONSTRUCTORS FOR PeldevioGridOptionsBehaviorBase

        /// <summary>
        /// The parameterless form passes a null view to the main constructor.
        /// </summary>
        public PeldevioGridOptionsBehaviorBase() : this(null)
        { }

        public PeldevioGridOptionsBehaviorBase(ColumnView view) : base(view)
        {
            AutoSelectAllInEditor = true;
            FocusLeaveOnTab = false;
            EditorShowMode = EditorShowMode.MouseDown;
            KeepFocusedRowOnUpdate = true;
        }

        #endregion

        #region PROPERTIES FOR PeldevioGridOptionsBehaviorBase

        /// <summary>
        /// Each DefaultValue matches the value set in the constructor, so the designer and layout
        /// serializer treat that value as unchanged and do not store it.
        /// </summary>
        [DefaultValue(true)]
        [XtraSerializableProperty]
        public override bool AutoSelectAllInEditor { get => base.AutoSelectAllInEditor; set => base.AutoSelectAllInEditor = value; }

        [DefaultValue(EditorShowMode.MouseDown)]
        [XtraSerializableProperty]
        public override EditorShowMode EditorShowMode { get => base.EditorShowMode; set => base.EditorShowMode = value; }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool FocusLeaveOnTab { get => base.FocusLeaveOnTab; set => base.FocusLeaveOnTab = value; }

        [DefaultValue(true)]
        [XtraSerializableProperty]
        public override bool KeepFocusedRowOnUpdate { get => base.KeepFocusedRowOnUpdate; set => base.KeepFocusedRowOnUpdate = value; }

        #endregion
    }
}
