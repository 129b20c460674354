/*
 * Attaches a right-click popup menu to a DevExpress grid view. The constructor builds a BarManager
 * and a PopupMenu, both owned by one container, and listens to the view's MouseUp. A right-button
 * release on a selected row clears the menu and raises ContextMenuShowing so subscribers can add
 * entries through AddMenuItem. If the hit is a cell whose property allows multi-editing, an editor
 * for that column is put at the top, and a value typed into it is written to that column of every
 * selected row. Disposing the control disposes the container and the components added to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Grid.ProtectableSelectView;
using Peldevio.ApplicationFramework.Controls.Localization;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class GridContextMenu : Control
    {
        /// <summary>
        /// Owns the bar manager, popup menu, edit items and added buttons, so Dispose releases them
        /// together.
        /// </summary>
        private readonly IContainer m_Container;
        private readonly GridView m_GridView;
        private BarEditItem m_EditItem;
        /// <summary>
        /// Column of the cell last right-clicked; while null, OnEditItemValueChanged writes
        /// nothing.
        /// </summary>
        private GridColumn m_Column;
        private BarManager m_BarManager;
        private BarDockControl m_BarDockControlTop;
        private BarDockControl m_BarDockControlBottom;
        private BarDockControl m_BarDockControlLeft;
        private BarDockControl m_BarDockControlRight;
        private PopupMenu m_PopupMenu;
        /// <summary>
        /// Backing delegate for the public ContextMenuShowing accessors.
        /// </summary>
        private event EventHandler m_ContextMenuShowing;

        public GridContextMenu(GridView gridView)
        {
            m_Column = null;

            m_Container = new Container();
            m_GridView = gridView;
            // The bar manager must exist first, because the popup menu is created against it.
            InitializeBarManager();
            InitializePopupMenu(m_BarManager);

            m_EditItem = null;

            GridView.MouseUp += OnGridViewMouseUp;
        }

        public event EventHandler ContextMenuShowing
        {
            add
            {
                m_ContextMenuShowing += value;
                return;
            }
            remove
            {
                m_ContextMenuShowing -= value;
                return;
            }
        }

        /// <summary>
        /// ShowContextMenu calls this only after clearing the menu links, so handlers start from an
        /// empty menu.
        /// </summary>
        public virtual void FireShowContextMenu()
        {
            if (m_ContextMenuShowing != null)
            {
                m_ContextMenuShowing(this, EventArgs.Empty);
            }
        }

        public GridView GridView => m_GridView;

        /// <summary>
        /// A new item is built on each call; the old item's handler is unhooked first, so only the
        /// newest editor can write values.
        /// </summary>
        private BarEditItem CreateEditItem(string caption, RepositoryItem editor)
        {
            if (m_EditItem != null)
            {
                m_EditItem.EditValueChanged -= OnEditItemValueChanged;
            }

            m_EditItem = new BarEditItem(m_BarManager, editor)
            {
                Name = "OCstmEditText",
                Width = 150,
                Caption = caption,
                Id = m_BarManager.GetNewItemId()
            };
            m_Container.Add(m_EditItem);
            m_EditItem.EditValueChanged += OnEditItemValueChanged;
            return m_EditItem;
        }

        private void InitializePopupMenu(BarManager barManager)
        {
            m_PopupMenu = new PopupMenu(barManager);
            m_Container.Add(m_PopupMenu);
            var barButtonItem = new BarButtonItem();
            m_Container.Add(barButtonItem);
        }

        /// <summary>
        /// Allows multi-editing only if a protectable view's selection is valid and at least two
        /// rows are selected. The property named fieldName is then looked up on the first selected
        /// row's object, and a missing property gives false. With three rows selected and a
        /// property that has no SupportMultiEditAttribute, the result is true. Only the first row's
        /// type is inspected.
        /// </summary>
        private bool IsMultiEditSupported(string fieldName)
        {
            var peldevioGridProtectableSelectionView = GridView as PeldevioGridProtectableSelectionView;
            if (peldevioGridProtectableSelectionView != null)
            {
                if (! peldevioGridProtectableSelectionView.IsSelectionValid())
                {
                    return false;
                }
            }
            if (GridView.SelectedRowsCount < 2)
            {
                return false;
            }
            var selectedRows = GridView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return false;
            }
            var row = GridView.GetRow(selectedRows[0]);
            if (row == null)
            {
                return false;
            }
            var property = row.GetType().GetProperty(fieldName);
            if (property == null)
            {
                return false;
            }
            // The true argument also finds the attribute when it is declared on an inherited
            // property.
            var customAttributes = (SupportMultiEditAttribute[])property.GetCustomAttributes(typeof(SupportMultiEditAttribute), true);
            if (customAttributes.Length == 0)
            {
                return true;
            }
            return customAttributes[0].SupportMultiEdit;
        }

        /// <summary>
        /// left and top are grid-relative coordinates used only for the hit test, while the popup
        /// opens at the screen cursor position. If the clicked row is not selected, the links are
        /// left as they are and the menu still shows.
        /// </summary>
        public void ShowContextMenu(int left, int top)
        {
            m_Column = null;
            m_EditItem = null;
            var gridHitInfo = GridView.CalcHitInfo(new Point(left, top));
            if (GridView.IsRowSelected(gridHitInfo.RowHandle))
            {
                // Order matters: every link is cleared first, then subscribers to
                // ContextMenuShowing run, so entries they add through AddMenuItem stay in the
                // menu.
                m_PopupMenu.ItemLinks.Clear();
                FireShowContextMenu();
                // Only a hit on a row cell gives a column to edit; any other hit leaves
                // m_Column null, so a later value change writes nothing.
                if (gridHitInfo.HitTest == GridHitTest.RowCell)
                {
                    m_Column = gridHitInfo.Column;
                    if (IsMultiEditSupported(gridHitInfo.Column.FieldName))
                    {
                        m_EditItem = CreateEditItem(gridHitInfo.Column.Caption, gridHitInfo.Column.RealColumnEdit);
                        // The new editor starts empty, and OnEditItemValueChanged skips null, so
                        // this assignment writes nothing to the rows.
                        m_EditItem.EditValue = null;
                        // Index 0 places the editor above the items that subscribers just added.
                        m_PopupMenu.ItemLinks.Insert(0, m_EditItem);
                    }
                }
            }
            m_PopupMenu.ShowPopup(MousePosition);
        }

        private void InitializeBarManager()
        {
            m_BarManager = new BarManager();

            m_Container.Add(m_BarManager);
            m_BarManager.MaxItemId = 1;
            m_BarDockControlTop = new BarDockControl();
            m_BarManager.DockControls.Add(m_BarDockControlTop);
            m_BarDockControlBottom = new BarDockControl();
            m_BarManager.DockControls.Add(m_BarDockControlBottom);
            m_BarDockControlLeft = new BarDockControl();
            m_BarManager.DockControls.Add(m_BarDockControlLeft);
            m_BarDockControlRight = new BarDockControl();
            m_BarManager.DockControls.Add(m_BarDockControlRight);

            // The bar manager gets a form only when a main window handle exists; with a zero
            // handle, Form is left unset.
            var handle = System.Windows.WindowExtensions.MainWindowHandle;

            if (handle != IntPtr.Zero)
            {
                var windowForm = new WindowFormWrapper(handle);
                m_BarManager.Form = windowForm;
            }
        }

        /// <summary>
        /// Any button other than the right one resets the column, editor and links, so a stale
        /// editor has nothing to write to.
        /// </summary>
        private void OnGridViewMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                m_Column = null;
                m_EditItem = null;
                m_PopupMenu.ItemLinks.Clear();
                return;
            }
            ShowContextMenu(e.X, e.Y);
        }

        /// <summary>
        /// Writes the editor's value into m_Column of each selected row. If rows 2, 5 and 7 are
        /// selected and "X" is entered, SetRowCellValue runs three times. A null value writes
        /// nothing.
        /// </summary>
        private void OnEditItemValueChanged(object sender, EventArgs e)
        {
            if (m_Column == null)
            {
                return;
            }
            var gridView = GridView;

            var barEditItem = sender as BarEditItem;
            if (barEditItem.EditValue != null)
            {
                var selectedRows = gridView.GetSelectedRows();
                for (var i = 0; i < selectedRows.Length; i++)
                {
                    var num = selectedRows[i];
                    gridView.SetRowCellValue(num, m_Column.FieldName, barEditItem.EditValue);
                }
            }
        }

        public void AddMenuItem(BarButtonItem buttonItem)
        {
            AddMenuItem(buttonItem, false);
        }

        /// <summary>
        /// A null item is ignored. Otherwise the item is bound to this bar manager, handed to the
        /// container for disposal, and appended after any editor already inserted. addSeparator
        /// starts a new group before it.
        /// </summary>
        public void AddMenuItem(BarButtonItem buttonItem, bool addSeparator)
        {
            if (buttonItem == null)
            {
                return;
            }
            buttonItem.Manager = m_BarManager;
            m_Container.Add(buttonItem);
            m_PopupMenu.ItemLinks.Add(buttonItem, addSeparator);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if (disposing && m_Container != null)
            {
                m_Container.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
