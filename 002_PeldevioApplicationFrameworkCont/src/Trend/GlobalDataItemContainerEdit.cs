/*
 * Defines a DevExpress repository item and its popup editor for picking a global data item for
 * curves shown in a grid. RegisterCustomEdit adds an editor registration under
 * CustomPopupEditName, and each class's static constructor calls it. Display text is worked out
 * per curve: for a specific grid row through IDisplayTextEditViewInfo, or otherwise for the grid's
 * selected object. When the edit is unmodified and the global reference service finds no item
 * under the curve's DataSourceName, the text is empty. GridControl must be set before display text
 * is requested, because every path reads it.
 */
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Trend
{
    [UserRepositoryItem("RegisterCustomEdit")]
    public class GlobalDataItemContainerEdit : DataConnectionGridCombobox, IDisplayTextEditViewInfo
    {
        public const string CustomPopupEditName = "GlobalDataItemPopupControl";

        /// <summary>
        /// This is the grid that supplies the row curves and the selected object. Assign copies it
        /// between repository items.
        /// </summary>
        private PeldevioGridControl gridControl;

        static GlobalDataItemContainerEdit()
        {
            RegisterCustomEdit();
        }

        public static void RegisterCustomEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(CustomPopupEditName,
                    typeof(GlobalDataItemEdit),
                    typeof(GlobalDataItemContainerEdit),
                    typeof(DisplayTextEditViewInfo<GlobalDataItemContainerEdit>),
                    new ButtonEditPainter(),
                    true, null, typeof(PopupEditAccessible)));
        }

        public PeldevioGridControl GridControl
        {
            get => gridControl;
            set => gridControl = value;
        }

        public override string EditorTypeName => CustomPopupEditName;

        /// <summary>
        /// This is null when nothing is selected or the selection is not an ICurve.
        /// </summary>
        private ICurve selectedCurve => GridControl.GetSelectedObject() as ICurve;

        public override void Assign(RepositoryItem item)
        {
            // Wrapping the work in BeginUpdate and EndUpdate groups the base copy and the grid
            // copy into one update. The finally block still ends the update on the early return.
            BeginUpdate();
            try
            {
                base.Assign(item);
                // The grid reference is copied only from another GlobalDataItemContainerEdit.
                // Other repository items get only the base assignment.
                if (!(item is GlobalDataItemContainerEdit src))
                    return;
                GridControl = src.GridControl;
            }
            finally
            {
                EndUpdate();
            }
        }

        protected virtual string GetDisplayText(object editValue, int rowHandle)
        {
            var gridView = GridControl.GridView;
            // GetRow returns the row object, and the as-cast leaves null when that row is not a
            // curve.
            return GetDisplayText(editValue,
                gridView.GetRow(rowHandle) as ICurve);
        }

        public override string GetDisplayText(object editValue)
        {
            return GetDisplayText(editValue, selectedCurve);
        }

        protected override void UpdateEditorTextWithDataItemFullName(DevExpress.XtraEditors.PopupBaseEdit textEditor, string displayName)
        {
            base.UpdateEditorTextWithDataItemFullName(textEditor, displayName);
            // After the text is updated, column errors on the grid view are cleared.
            GridControl.GridView.ClearColumnErrors();
        }

        #region Private
        private string GetDisplayText(object editValue, ICurve curve)
        {
            // The curve is read right away, so the curve must not be null on this path.
            FallBackSourceWhenNull(curve);

            // While the owner editor holds unsaved changes, its base text is shown as is and the
            // reference lookup is skipped.
            if (OwnerEdit != null && OwnerEdit.IsModified)
            {
                return base.GetDisplayText(editValue);
            }

            // The curve's DataSourceName is looked up as an IGlobalDataItemBase. When no such item
            // exists, the cell shows nothing.
            if (ServiceContainerCF.GetService<Core.Api.GlobalReference.IGlobalReferenceService>()
                    .GetObject<IGlobalDataItemBase>(curve.DataSourceName) == null)
            {
                return string.Empty;
            }

            return base.GetDisplayText(editValue);
        }

        private void FallBackSourceWhenNull(ICurve curve)
        {
            // Nothing is done when a source is already attached or when there is no name to work
            // from.
            if (curve.DataSource != null)
                return;
            if (string.IsNullOrEmpty(curve.DataSourceName))
            {
                return;
            }
            // Assigning the name to itself makes the DataSourceName setter run again with the same
            // value while DataSource is unset.
            curve.DataSourceName = curve.DataSourceName;
        }
        #endregion

        #region IDisplayTextEditViewInfo
        string IDisplayTextEditViewInfo.GetDisplayText(object editValue, int rowHandle)
        {
            // Grid cells reach the row-based overload through this interface member.
            return GetDisplayText(editValue, rowHandle);
        }
        #endregion
    }

    /// <summary>
    /// This is the popup editor paired with GlobalDataItemContainerEdit. It reports the same editor
    /// type name and exposes its properties as that repository item type.
    /// </summary>
    public class GlobalDataItemEdit : PopupContainerEdit
    {
        static GlobalDataItemEdit()
        {
            GlobalDataItemContainerEdit.RegisterCustomEdit();
        }

        public GlobalDataItemEdit()
        {
        }

        public override string EditorTypeName
        {
            get
            {
                return GlobalDataItemContainerEdit.CustomPopupEditName;
            }
        }

        public new GlobalDataItemContainerEdit Properties
        {
            get
            {
                // The as-cast yields null if the base properties are not a
                // GlobalDataItemContainerEdit.
                return base.Properties as GlobalDataItemContainerEdit;
            }
        }

        public override DevExpress.XtraEditors.PopupCloseMode PopupCloseMode
        {
            get
            {
                // The popup close mode is fixed at Normal.
                return DevExpress.XtraEditors.PopupCloseMode.Normal;
            }
        }
    }
}
