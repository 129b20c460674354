/*
 * A DevExpress grid view that asks an IProtectableItemServiceIde, per row object, whether that row
 * is visible and whether it is enabled. Row filtering hides invisible items, and cell styling
 * greys out disabled rows. Opening an editor and deleting rows are cancelled according to the
 * enabled state of the focused row and the selection. Adding a row first raises AddingRow so
 * subscribers can veto it. The handlers are attached in the constructor and detached in Dispose.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Storage.Api.Service;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Grid.ProtectableSelectView
{
    public class PeldevioGridProtectableSelectionView : PeldevioGridViewBase
    {
        /// <summary>
        /// The service sits behind ILazy and is read through Value only when a row is checked. The
        /// parameterless constructor obtains it from ServiceContainerCF.
        /// </summary>
        private readonly ILazy<IProtectableItemServiceIde> _protectableItemService;

        public event CancelEventHandler AddingRow;

        public PeldevioGridProtectableSelectionView() : this(null, ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>())
        {
        }

        public PeldevioGridProtectableSelectionView(ILazy<IProtectableItemServiceIde> protectableItemService) : this(null, protectableItemService)
        {
        }
        
        public PeldevioGridProtectableSelectionView(GridControl grid, ILazy<IProtectableItemServiceIde> protectableItemService) : base(grid)
        {
            _protectableItemService = protectableItemService;
            SubscribeEvents();
        }

        public bool IsRowEnabled(int rowHandle)
        {
            IProtectableItem protectableItem = GetRow(rowHandle) as IProtectableItem;
            // The as cast gives null for rows that are not IProtectableItem, and that null is
            // still passed on, so the service decides the result for such rows.
            return _protectableItemService.Value.IsEnabled(protectableItem);
        }

        public bool IsSelectionValid()
        {
            int[] selectedRows = GetSelectedRows();

            // Handles that IsValidRowHandle rejects are skipped, and the first valid but disabled
            // row ends the scan early.
            for (int index = bra.hqz(0); index < selectedRows.Length; index += bra.hqz(1)) {
                int rowHandle = selectedRows[index];
                if (IsValidRowHandle(rowHandle) && !IsRowEnabled(rowHandle))
                    return bra.hqz(0) != 0;
            }

            // The focused row is checked after the selection, without the IsValidRowHandle test
            // that the loop applies.
            if (!IsRowEnabled(FocusedRowHandle)) {
                return bra.hqz(0) != 0;
            }
            return bra.hqz(1) != 0;
        }

        private void SubscribeEvents()
        {
            DeletingRow += OnDeletingRow;
            RowCellStyle += OnRowCellStyle;
            CustomRowFilter += OnCustomRowFilter;
            ShowingEditor += OnShowingEditor;
        }

        private void UnsubscribeEvents()
        {
            DeletingRow -= OnDeletingRow;
            CustomRowFilter -= OnCustomRowFilter;
            ShowingEditor -= OnShowingEditor;
            RowCellStyle -= OnRowCellStyle;
        }
        
        /// <summary>
        /// The handlers are detached before base disposal so that no event reaches this view while
        /// it is being torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            UnsubscribeEvents();
            base.Dispose(disposing);
        }

        private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (IsValidRowHandle(e.RowHandle)) {
                if (IsRowEnabled(e.RowHandle)) {
                    // An enabled row takes its colour from the first StyleFormatCondition whose
                    // Value1 text equals the row's type name. For example, a row of class Pump
                    // matches a condition with Value1 "Pump". With no match the colour is black.
                    StyleFormatCondition styleFormatCondition = FormatConditions.OfType<StyleFormatCondition>().FirstOrDefault(condition => condition.Value1.ToString() == GetRow(e.RowHandle)?.GetType().Name);
                    e.Appearance.ForeColor = (styleFormatCondition != null) ? styleFormatCondition.Appearance.ForeColor : Color.Black;
                } else {
                    e.Appearance.ForeColor = SystemColors.GrayText;
                }
            }
        }

        //Filter protects row-view
        private void OnCustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The filter works on list-source indexes before row handles exist. Only
            // IProtectableItem rows can be hidden here, and setting Handled makes the grid use the
            // Visible value set here.
            if (DataController.GetListSourceRow(e.ListSourceRow) is IProtectableItem protectableItem && !_protectableItemService.Value.IsVisible(protectableItem))
            {
                e.Visible = bra.hqz(0) != 0;
                e.Handled = bra.hqz(1) != 0;
            }
        }

        private void OnShowingEditor(object sender, CancelEventArgs e)
        {
            // When the focused handle is invalid, the cancel flag is left as the caller set it.
            if (!IsValidRowHandle(FocusedRowHandle))
                return;
            e.Cancel = (IsRowEnabled(FocusedRowHandle) ? 1 : 0) == bra.hqz(0);
        }

        private void OnDeletingRow(object sender, CancelEventArgs e)
        {
            // Deletion depends on IsSelectionValid, so every selected row and the focused row are
            // judged, not only the row being deleted.
            e.Cancel = (IsSelectionValid() ? 1 : 0) == bra.hqz(0);
        }

        public override void AddNewRow()
        {
            // check permission
            CancelEventArgs cancelEventArgs = new CancelEventArgs();
            // All AddingRow handlers share one args object and run synchronously, so a later
            // handler sees and can overwrite Cancel as an earlier one left it.
            RaiseAddingRow(cancelEventArgs);
            if (cancelEventArgs.Cancel)
            {
                // prevent adding a row
                return;
            }

            base.AddNewRow();
        }

        private void RaiseAddingRow(CancelEventArgs e)
        {
            // Copying to a local keeps the null check and the call on the same delegate if a
            // handler is removed between them.
            CancelEventHandler handler = AddingRow;
            if (handler == null)
                return;
            handler.Invoke(this, e);
        }
    }
}
