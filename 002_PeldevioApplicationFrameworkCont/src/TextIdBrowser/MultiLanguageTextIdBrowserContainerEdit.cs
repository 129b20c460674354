/*
 * A multi-language variant of the grid text-ID popup editor, registered under its own name when
 * the type is first used so that the name maps to MultiLanguageTextIdEdit. After EndInit it waits
 * for the grid control and then follows focused-row changes of the grid's GridView. On each change
 * it sets Enabled and ReadOnly from the focused item's IsActive, unless HandleNewElementCreated
 * returns true. A close request also refreshes this state. Display text comes from a
 * BindingSourceDescription, a text-ID item, or a resource item's reference value, in that order.
 */
#region [using...]

using System;
using System.Windows.Forms;
using Core.Controls.Api.Bindings.DataSources;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;
using DevExpress.XtraEditors;

#endregion

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    /// <summary>
    /// Names RegisterCustomEdit as the registration method for this repository item; the static
    /// constructor calls the same method.
    /// </summary>
    [UserRepositoryItem("RegisterCustomEdit")]
    public class MultiLanguageTextIdBrowserContainerEdit : TextIdBrowserContainerEdit
    {
        public const string MultiLanguageCustomPopupEditName = "MultiLanguageTextIdEdit";

        static MultiLanguageTextIdBrowserContainerEdit()
        {
            RegisterCustomEdit();
        }

        public override void EndInit()
        {
            base.EndInit();

            GridControlSet += OnGridControlSet;
        }

        public static void RegisterCustomEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(
                    MultiLanguageCustomPopupEditName,
                        typeof (MultiLanguageTextIdEdit),
                        typeof (MultiLanguageTextIdBrowserContainerEdit),
                        typeof (DisplayTextEditViewInfo<MultiLanguageTextIdBrowserContainerEdit>),
                        new DevExpress.XtraEditors.Drawing.ButtonEditPainter(),
                        true,
                        null,
                        typeof (DevExpress.Accessibility.PopupEditAccessible)));
        }

        public override string EditorTypeName
        {
            get { return MultiLanguageCustomPopupEditName; }
        }

        protected override string GetDisplayText(object editValue, int rowHandle)
        {
            // Checks are made in this order. A BindingSourceDescription row shows its DisplayName.
            // A row with no resource item shows the edit value, or an empty string for null. A
            // text-ID item shows DisplayText. Any other resource item shows its ReferenceValue, or
            // an empty string when that is null.
            var item = GetBoundItemFromRow(rowHandle) as BindingSourceDescription;

            if (item != null)
                return item.DisplayName;

            var designerResourceItem = GetBoundItemFromRow(rowHandle) as IDesignerResourceItem;
            if (designerResourceItem == null)
            {
                if (editValue == null)
                    return string.Empty;

                return editValue.ToString();
            }

            if (designerResourceItem is ITextIDDesignerResourceItem)
                return designerResourceItem.DisplayText;

            if (designerResourceItem.ReferenceValue == null)
                return string.Empty;

            return designerResourceItem.ReferenceValue.ToString();
        }

        protected override void SetGridControl(RepositoryItem item)
        {
            var thisRepository = item as MultiLanguageTextIdBrowserContainerEdit;
            if (thisRepository == null)
                return;

            // Taken only from another MultiLanguageTextIdBrowserContainerEdit; the assert expects
            // that source to already hold a grid control.
            GridControl = thisRepository.GridControl;
            Assert.IsNotNull(GridControl, "GridControl should not be null.");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                GridControlSet -= OnGridControlSet;
                GridControl.GridView.FocusedRowChanged -= OnGridControlFocusedRowChanged;
            }
        }

        private void UpdateButtonState()
        {
            // The defaults are enabled and read-only, and they are kept when there is no grid
            // control or the focused row has no resource item. Otherwise both follow IsActive: an
            // active item gives Enabled true and ReadOnly false, and an inactive one gives Enabled
            // false and ReadOnly true.
            Enabled = true;
            ReadOnly = true;

            if (GridControl == null)
                return;

            var designerResourceItem = GetBoundItemFromRow(GridControl.GridView.FocusedRowHandle) as IDesignerResourceItem;
            if (designerResourceItem == null)
                return;

            Enabled = designerResourceItem.IsActive;

            // in this lookup read-only means you can add new ones
            ReadOnly = !designerResourceItem.IsActive;
        }

        protected override void RequestClose(object sender, ChangesCommittedEventArgs e)
        {
            base.RequestClose(sender, e);
            // The state is refreshed after the base class has handled the close request.
            UpdateButtonState();
        }

        void OnGridControlSet(object sender, EventArgs e)
        {
            GridControl.GridView.FocusedRowChanged += OnGridControlFocusedRowChanged;
        }

        private void OnGridControlFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Leaves the state untouched whenever HandleNewElementCreated returns true.
            if (!HandleNewElementCreated())
                UpdateButtonState();
        }

        private bool HandleNewElementCreated()
        {
            // A row count above the BindingSource count, for example 6 rows against 5 items, is
            // treated as a new element being created. A data source that is not a BindingSource
            // also returns true. In both cases the caller skips UpdateButtonState.
            var bindingSource = GridControl.GridView.DataSource as BindingSource;
            if (bindingSource == null)
                return true;

            return GridControl.GridView.RowCount > bindingSource.Count;
        }
    }
}
