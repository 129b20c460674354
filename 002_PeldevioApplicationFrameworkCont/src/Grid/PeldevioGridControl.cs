/*
 * Extends the DevExpress grid control with keyboard and mouse conventions for editing and picking
 * rows, and raises SelectionDone when the user confirms a row. Key presses arrive through
 * ProcessDialogKey, ProcessGridKeys and each GridView's KeyDown handler. They are split by whether
 * the focused view is editable and by modifier keys into moving, deleting, appending a row,
 * expanding or collapsing detail rows, or closing with Enter or Escape. Double-clicks on rows, and
 * on editors opened with the left mouse button, also end in SelectionDone once the current row
 * commits without column errors. View handlers are attached at construction and reattached, after
 * first being detached, on EndInit or when MainView is replaced, so each GridView keeps a single
 * subscription.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	public class PeldevioGridControl : DevExpress.XtraGrid.GridControl
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(PeldevioGridControl));
		/// <summary>
		/// Last requested value for appending a row past the end; it is held here until a
		/// PeldevioGridViewBase exists to receive it.
		/// </summary>
		private bool newRowOnMoveNextLastRow;
		private bool autoCommitAllRows;
		/// <summary>
		/// Editor whose DoubleClick is currently hooked by OnShownEditor, kept so OnHiddenEditor
		/// can detach exactly that handler.
		/// </summary>
		private BaseEdit baseEdit;
		private EventHandler selectionDone;
		private bool allowAddNewRow;
		private bool allowEditRow;
		private bool allowDeleteRow;
		private IDesignerLoaderHost designerLoaderHost;
		private System.ComponentModel.IContainer components;

		public PeldevioGridControl()
		{
			InitializeComponent();

			AllowAddNewRow = true;
			AllowEditRow = true;
			AllowDeleteRow = true;
			newRowOnMoveNextLastRow = true;

			// Hooks the default view right away; later BeginView calls detach before attaching, so
			// this early subscription is not doubled.
			RegisterViewEvents(GridView);
		}

		// required for the design mode
		public PeldevioGridControl(System.ComponentModel.IContainer container)
			: this()
		{
			container.Add(this);

			// These two handlers are attached only by this constructor, and OnDisposed detaches
			// them again.
			Disposed += OnDisposed;
			FocusedViewChanged += OnFocusedViewChanged;
		}
		
		public new BaseView MainView
		{
			get
			{
				return base.MainView;
			}

			set
			{
				// Detaches from the outgoing main view before it is replaced, so the old view no
				// longer routes keys or clicks here.
				UnregisterMainViewEvents(this.MainGridView);

				base.MainView = value;

				// Reattaches handlers to every GridView in ViewCollection, including the new main
				// view.
				DoEndInit();
			}
		}

		public int NewRowHandle
		{
			get
			{
				return DevExpress.XtraGrid.GridControl.NewItemRowHandle;
			}
		}

		private GridView MainGridView
		{
			get
			{
				// Unlike GridView below, this ignores focus and always looks at the main view.
				return MainView as GridView;
			}
		}

		public GridView GridView
		{
			get
			{
				// A focused view that is not a GridView yields null here rather than falling back
				// to the main view.
				if (FocusedView != null)
				{
					return FocusedView as GridView;
				}

				return MainView as GridView;
			}
		}

		public PeldevioGridViewBase PeldevioGridView
		{
			get
			{
				return GridView as PeldevioGridViewBase;
			}
		}

		public object CurrentRow
		{
			get
			{
				// Resolves through GetObject, so an out-of-range focused handle gives null.
				return GetObject(this.GridView.FocusedRowHandle);
			}
		}

		public bool AutoCommitAllRows
		{
			get
			{
				return autoCommitAllRows;
			}

			set
			{
				autoCommitAllRows = value;
				// Every view in ViewCollection is cast to PeldevioGridViewBase, so another view type
				// would make this loop throw.
				foreach (PeldevioGridViewBase viewCollection in ViewCollection)
				{
					viewCollection.AutoCommitAllRows = autoCommitAllRows;
				}
			}
		}

		public bool AllowAddNewRow
		{
			get
			{
				return allowAddNewRow;
			}

			set
			{
				allowAddNewRow = value;
			}
		}

		public bool AllowEditRow
		{
			get
			{
				return allowEditRow;
			}

			set
			{
				allowEditRow = value;
			}
		}

		public bool AllowDeleteRow
		{
			get
			{
				return allowDeleteRow;
			}

			set
			{
				allowDeleteRow = value;
			}
		}

		public IDesignerLoaderHost DesignerLoaderHost
		{
			get
			{
				return designerLoaderHost;
			}

			set
			{
				designerLoaderHost = value;
			}
		}

		private BindingSource BindingSource
		{
			get
			{
				return this.DataSource as BindingSource;
			}
		}

		public void DeleteSelectedRows()
		{
			if (this.GridView == null)
			{
				return;
			}

			this.GridView.DeleteSelectedRows();
		}

		public IList GetSelectedObjects()
		{
			if (this.GridView == null)
			{
				return new List<object>();
			}

			// A fresh list is built each call, so callers may add to or clear it without touching
			// the grid.
			IList selectedRows = GetSelectedObjectsList();
			// With no multi-selection, the focused row stands in: for example, no selected handles
			// but a valid focused row gives a one-item list.
			if (selectedRows.Count == 0)
			{
				object selectedObject = GetSelectedObject();
				if (selectedObject != null)
				{
					selectedRows.Add(selectedObject);
				}
			}

			return selectedRows;
		}

		public object GetObject(int rowHandle)
		{
			if (this.GridView == null)
			{
				return null;
			}

			// An out-of-range handle is logged at debug level and reported as null rather than
			// thrown.
			try
			{
				return this.GridView.GetRow(rowHandle);
			}
			catch (ArgumentOutOfRangeException ex)
			{
				log.Debug($@"GetObject: ", ex);
				return null;
			}
		}

		public object GetSelectedObject()
		{
			if (this.GridView == null)
			{
				return null;
			}
			try
			{
				// Checking the handle first means an unfocused grid or an invalid focused handle
				// returns null without calling GetRow.
				if (this.GridView.IsValidRowHandle(this.GridView.FocusedRowHandle))
				{
					return this.GridView.GetRow(this.GridView.FocusedRowHandle);
				}
			}
			catch (ArgumentOutOfRangeException ex)
			{
				log.Debug($@"GetSelectedObject: ", ex);
			}

			return null;
		}

		public void SelectRow(int rowHandle)
		{
			// Any negative handle is ignored, so nothing is selected or focused for it.
			if (rowHandle < 0)
			{
				return;
			}

			this.GridView.SelectRow(rowHandle);
			this.GridView.FocusedRowHandle = rowHandle;
		}

		public bool EditAllowed(BaseView baseView)
		{
			// Views that are not GridViews, null included, count as editable.
			if (!(baseView is GridView gridView))
			{
				return true;
			}

			return gridView.Editable;
		}

		protected override BaseView CreateDefaultView()
		{
			// Resolved by name through the registrators added in RegisterAvailableViewsCore.
			return CreateView(PeldevioGridViewBase.PeldevioGridViewBaseString);
		}

		protected override EditorContainerHelper CreateHelper()
		{
			return new PeldevioGridEditorContainerHelper(this);
		}

		protected override void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
		{
			base.RegisterAvailableViewsCore(collection);

			collection.Add(new PeldevioGridViewBaseInfoRegistrator());
			collection.Add(new PeldevioGridCellSelectionViewInfoRegistrator());
			collection.Add(new PeldevioGridRowSelectionViewInfoRegistrator());
		}

		public override void EndInit()
		{
			// Applies a value set before initialization to the view, and needs PeldevioGridView to be a
			// PeldevioGridViewBase.
			PeldevioGridView.NewRowOnMoveNextLastRow = newRowOnMoveNextLastRow;
			base.EndInit();
			DoEndInit();
		}

		/// <summary>
		/// Forwards navigation keys to the key handling when the focused view is not editing.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Masks off modifier bits so, for example, Shift+Tab still matches the Tab case.
			Keys key = keyData & Keys.KeyCode;

			switch (key)
			{
				case Keys.Up:
				case Keys.Left:
				case Keys.Right:
				case Keys.Down:
				case Keys.Tab:
					// While an editor is open the key goes to base processing so the editor can
					// use it; otherwise it is rerouted to key-down handling and reported as
					// consumed, which keeps Tab from moving focus out of the control.
					if ((FocusedView != null) && !FocusedView.IsEditing)
					{
						OnKeyDown(new KeyEventArgs(keyData));
						return true;
					}
					else
					{
						break;
					}
			}

			return base.ProcessDialogKey(keyData);
		}

		protected override bool ProcessGridKeys(KeyEventArgs keys, bool onlyEvent)
		{
			// Editability of the focused GridView picks which key rules apply; a key marked
			// handled skips the base grid's own processing.
			if (EditAllowed(this.GridView))
			{
				OnEditableViewKeyDown(keys);
			}
			else
			{
				OnReadOnlyViewKeyDown(keys);
			}

			if (keys.Handled)
			{
				return true;
			}

			return base.ProcessGridKeys(keys, onlyEvent);
		}

		public override object DataSource
		{
			get
			{
				return base.DataSource;
			}

			set 
			{
				if (this.DataSource is BindingSource bindingSource)
				{
					// Detaches from the previous BindingSource first so only the current source
					// can trigger re-sorting.
					bindingSource.DataSourceChanged -= OnBindingSourceDataSourceChanged;
				}

				try
				{
					// If the base setter throws, the exception is swallowed and the new value gets
					// no DataSourceChanged handler.
					base.DataSource = value;
				}
				catch (Exception)
				{
					return;
				}

				if (value is BindingSource bindingSource1)
				{
					bindingSource1.DataSourceChanged += OnBindingSourceDataSourceChanged;
				}
			}
		}

		public event EventHandler SelectionDone
		{
			add
			{
				// Backed by a private delegate so FireSelectionDone can raise it with this control
				// as sender.
				this.selectionDone += value;
			}

			remove
			{
				this.selectionDone -= value;
			}
		}

		public virtual void FireSelectionDone(EventArgs e)
		{
			if (selectionDone != null)
			{
				selectionDone(this, e);
			}
		}

		#region OnKeyDown event
		/// <summary>
		/// EventHandler to handle the keys
		/// </summary>
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			// Only GridView senders are handled, and keys already handled elsewhere are left
			// alone.
			if (!(sender is GridView senderGridView))
			{
				return;
			}

			if (e.Handled)
			{
				return;
			}

			if (EditAllowed(senderGridView))
			{
				OnEditableViewKeyDown(e);
			}
			else
			{
				OnReadOnlyViewKeyDown(e);
			}
		}

		/// <summary>
		/// Hooks the double click of an editor opened with the left mouse button
		/// </summary>
		private void OnShownEditor(object sender, EventArgs e)
		{
			// Only editors opened while the left mouse button is down get the double-click hook,
			// that is, editors opened by clicking a cell.
			if (!(Control.MouseButtons == MouseButtons.Left))
			{
				return;
			}
			ColumnView columnView = sender as ColumnView;
			if (columnView == null)
			{
				return;
			}

			// The editor is remembered so the matching HiddenEditor can detach this handler; at
			// most one editor is tracked at a time.
			columnView.ActiveEditor.DoubleClick += OnActiveEditorDoubleClick;
			this.baseEdit = columnView.ActiveEditor;
		}

		private void OnHiddenEditor(object sender, EventArgs e)
		{
			if (this.baseEdit == null)
			{
				return;
			}

			this.baseEdit.DoubleClick -= OnActiveEditorDoubleClick;
			this.baseEdit = null;
		}

		private void OnActiveEditorDoubleClick(object sender, EventArgs e)
		{
			FireSelectionDone();
		}

		/// <summary>
		/// When the focused view changes, the parent view focuses the row of the detail view
		/// </summary>
		private void OnFocusedViewChanged(object sender, ViewFocusEventArgs e)
		{
			// Keeps the master row in step with a focused detail view: the parent view focuses the
			// row the detail view was opened from.
			if (e.View == null)
			{
				return;
			}

			if (FocusedView == null)
			{
				return;
			}
			
			if (FocusedView.ParentView == null)
			{
				return;
			}

			(FocusedView.ParentView as GridView).FocusedRowHandle = FocusedView.SourceRowHandle;
		}

		private void OnDataSourceChanged(object sender, EventArgs e)
		{
			BindingSource bindingSource = this.DataSource as BindingSource;
			if (bindingSource == null)
			{
				return;
			}

			EmbeddedNavigator.Buttons.Remove.Enabled = bindingSource.AllowRemove;
			EmbeddedNavigator.Buttons.Append.Enabled = bindingSource.AllowNew;
			bindingSource.ListChanged += OnDataSourceListChanged;
		}

		private void OnBindingSourceDataSourceChanged(object sender, EventArgs e)
		{
			BindingSource senderBindingSource = sender as BindingSource;
			if (senderBindingSource == null)
			{
				return;
			}

			// When the BindingSource's inner list is swapped, a sortable list is asked to apply
			// its sort again.
			ISortableBindingList dataSource = senderBindingSource.DataSource as ISortableBindingList;
			if (dataSource == null)
			{
				return;
			}

			dataSource.ApplySort();
		}

		/// <summary>
		/// Takes care of notifying the parent controls when a cell's value is changed
		/// </summary>
		private void OnDataSourceListChanged(object sender, ListChangedEventArgs e)
		{
			// If the service cannot be resolved, the change goes unreported.
			var objectService = ServiceContainerCF.GetServiceSafe<IObjectNotificationService>();
			if (objectService != null)
			{
				objectService.NotifyObjectChanged(false);
			}
		}

		/// <summary>
		/// Take care of the double click to move forward like the way you hit return
		/// </summary>
		private void OnMainViewDoubleClick(object sender, EventArgs e)
		{
			// Hit info comes from the current mouse position, so double-clicks on headers or empty
			// space do not raise SelectionDone.
			GridHitInfo hitInfo = GetGridInfo();
			if (hitInfo == null)
			{
				return;
			}

			if (hitInfo.InRowCell || hitInfo.InRow || hitInfo.HitTest == GridHitTest.RowIndicator)
			{
				FireSelectionDone();
			}
		}

		private void OnDisposed(object sender, EventArgs e)
		{
			this.Disposed -= OnDisposed;
			this.FocusedViewChanged -= OnFocusedViewChanged;
		}
		#endregion

		/// <summary>
		/// Update the data and add a new row at the end
		/// </summary>
		private bool DoEndEdit(GridView view)
		{
			// BeginUpdate and EndUpdate bracket the steps so the view repaints once after the row
			// is appended.
			view.BeginUpdate();

			view.CloseEditor();
			// Commits the edited row before focus moves, so its values are not lost.
			view.UpdateCurrentRow();
			// Focuses the last row and the first visible column, for example handle 4 when
			// RowCount is 5, then appends the new row.
			view.FocusedRowHandle = view.RowCount - 1;
			view.FocusedColumn = view.GetVisibleColumn(0);
			view.AddNewRow();

			view.EndUpdate();

			return true;
		}

		/// <summary>
		/// Update the current row and close the editor when the data is valid
		/// </summary>
		private void DoEndEdit()
		{
			if (GridView.IsEditing)
			{
				GridView.UpdateCurrentRow();
				// With column errors the editor stays open so the user can correct the value.
				if (!GridView.HasColumnErrors)
				{
					GridView.CloseEditor();
				}
			}
		}

		/// <summary>
		/// Do the selectiondone thing, depending on the type it has.
		/// </summary>
		private void FireSelectionDone()
		{
			if (this.GridView is PeldevioGridViewBase peldevioGridViewBase)
			{
				// A PeldevioGridViewBase can opt out of selection done on double-click; other view
				// types always proceed.
				if (!peldevioGridViewBase.FireSelectionDoneOnDoubleClick)
				{
					return;
				}
			}

			// Commits any open edit first; SelectionDone is raised only when that leaves no column
			// errors, with the focused row as payload.
			DoEndEdit();

			if (!this.GridView.HasColumnErrors)
			{
				UserControlValidDataEventArgs args = new UserControlValidDataEventArgs(true, this.GetSelectedObject());
				FireSelectionDone(args);
			}
		}
		
		private IList GetSelectedObjectsList()
		{
			IList<int> handles = this.GridView.GetSelectedRows();
			IList selectedRows = new List<object>();

			// Handles that GetObject resolves to null are dropped, so the list can be shorter than
			// the selection.
			for (int i = 0; i < handles.Count; ++i)
			{
				object obj = GetObject(handles[i]);
				if (obj != null)
				{
					selectedRows.Add(obj);
				}
			}

			return selectedRows;
		}

		private void DoEndInit()
		{
			foreach (BaseView view in this.ViewCollection)
			{
				// BeginView skips views that are not GridViews.
				BeginView(view);
			}
		}

		private void BeginView(BaseView view)
		{
			GridView gridView = view as GridView;
			if (gridView == null)
			{
				return;
			}

			// May get called multiple times, so we first need to unregister all events so no overlap occurs.
			UnregisterMainViewEvents(gridView);
			// Removing a delegate that was never added is a no-op for events, so detach then
			// attach always leaves exactly one subscription.
			RegisterViewEvents(gridView);
		}

		private void RegisterViewEvents(GridView view)
		{
			if (view == null)
			{
				return;
			}

			view.KeyDown += OnKeyDown;

			view.DoubleClick += OnMainViewDoubleClick;
			view.ShownEditor += OnShownEditor;
			view.HiddenEditor += OnHiddenEditor;
		}

		private void UnregisterMainViewEvents(GridView view)
		{
			if (view == null)
			{
				return;
			}

			view.KeyDown -= OnKeyDown;			
			view.DoubleClick -= OnMainViewDoubleClick;

			view.ShownEditor -= OnShownEditor;
			view.HiddenEditor -= OnHiddenEditor;
		}

		[DefaultValue(true)]
		public bool AllowNewRowOnGoingDownOnLast
		{
			get
			{
				// Before a PeldevioGridView exists the cached field is reported.
				if (this.PeldevioGridView == null)
				{
					return newRowOnMoveNextLastRow;
				}

				return PeldevioGridView.NewRowOnMoveNextLastRow;
			}

			set
			{
				// The field is always updated; before initialization the view is not touched and
				// EndInit applies the value later.
				newRowOnMoveNextLastRow = value;
				if (IsInitialized == false)
				{
					return;
				}

				PeldevioGridView.NewRowOnMoveNextLastRow = newRowOnMoveNextLastRow;
			}
		}

		#region OnEditableViewKeyDown
		private static bool IsLast(GridView view)
		{
			if (view == null)
			{
				return false;
			}

			// True only when the focused row is the last visible row and the focused column is the
			// last visible column.
			if (view.IsLastVisibleRow == false)
			{
				return false;
			}

			int lastVisibleColumn = view.VisibleColumns.Count - 1;
			GridColumn lastColumn = view.GetVisibleColumn(lastVisibleColumn);

			return view.FocusedColumn == lastColumn;
		}

		/// <summary>
		/// Check and handle key down on an editable GridView instance
		/// </summary>
		private void OnEditableViewKeyDown(KeyEventArgs keyEventArgs)
		{
			if (this.GridView == null)
			{
				return;
			}

			// when the user isn't editing we need to move focus to the grid
			if (GridView.IsEditing == false)
			{
				this.GridView.Focus();
			}

			// Modifiers are checked in order None, Shift, Control, so Ctrl+Shift goes to the Shift
			// handler and Alt alone is ignored.
			if (keyEventArgs.Modifiers == Keys.None)
			{
				OnEditableViewKeyDownNone(keyEventArgs);
			}
			else if (keyEventArgs.Shift)
			{
				OnEditableViewKeyDownShift(keyEventArgs);
			}
			else if (keyEventArgs.Control)
			{
				OnEditableViewKeyDownControl(keyEventArgs);
			}
		}

		private void OnEditableViewKeyDownNone(KeyEventArgs e)
		{
			// Outside editing, Delete is always consumed, even when AllowDeleteRow is false, so
			// the base grid does not delete either.
			if (e.KeyCode == Keys.Delete)
			{
				if (GridView.IsEditing == false)
				{
					if (AllowDeleteRow)
					{
						GridView.DeleteSelectedRows();
					}

					e.Handled = true;
					return;
				}
			}

			if (e.KeyCode == Keys.Down)
			{
				// Down on the last visible row, outside editing, appends a row when allowed;
				// otherwise Down is left to the base grid.
				if (GridView.IsLastVisibleRow)
				{
					if (GridView.IsEditing == false)
					{
						/* Handle last visible row*/
						if (this.AllowNewRowOnGoingDownOnLast)
						{
							OnEditableViewAddNewRow(e);
							return;
						}
					}
				}
			}
			else
			{
				if (e.KeyCode == Keys.Tab)
				{
					OnEditableViewTab(e);
					return;
				}

				if (e.KeyCode == Keys.Right)
				{
					if (IsLast(GridView))
					{
						if (this.AllowNewRowOnGoingDownOnLast)
						{
							OnEditableViewAddNewRow(e);
							return;
						}
					}
				}

				// Other unmodified keys fall through to the read-only rules, which give Enter and
				// Escape their close behaviour here too.
				OnReadOnlyViewKeyDownNone(e);
			}
		}

		private void OnEditableViewKeyDownShift(KeyEventArgs e)
		{
			// Shift+Enter appends a row wherever the focus is, subject to AllowAddNewRow.
			if (e.KeyData == (Keys.Shift | Keys.Enter))
			{
				OnEditableViewAddNewRow(e);
				return;
			}

			if (e.KeyData == (Keys.Shift | Keys.Tab))
			{
				GridView.ClearSelection();
				e.Handled = true;
				// SendWait delivers a Shift+F10 keystroke to the active window and waits for it to
				// be processed.
				SendKeys.SendWait("+{F10}");
			}
		}
	
		private void OnEditableViewKeyDownControl(KeyEventArgs e)
		{
			// Proceeds only for a master view showing detail buttons or a detail view that has a
			// parent.
			if (!GridView.IsShowDetailButtons)
			{
				if (!GridView.IsDetailView || GridView.ParentView == null)
				{
					return;
				}
			}

			// Keys.Add and Keys.Subtract are the numeric keypad plus and minus keys: plus expands
			// the focused master row, and minus collapses this detail view in its parent.
			if (e.KeyCode == Keys.Add)
			{
				GridView.ExpandMasterRow(this.GridView.FocusedRowHandle);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Subtract)
			{
				(GridView.ParentView as GridView).CollapseMasterRow(GridView.SourceRowHandle);
				e.Handled = true;
			}
		}

		private void OnEditableViewTab(KeyEventArgs e)
		{
			// Suppressing the key press stops the Tab character from reaching any control.
			e.SuppressKeyPress = true;
			// At the last cell Tab appends a row when allowed; anywhere else an F2 keystroke is
			// sent instead.
			if (IsLast(GridView) && this.AllowNewRowOnGoingDownOnLast)
			{
				OnEditableViewAddNewRow(e);
			}
			else
			{
				SendKeys.SendWait("{F2}");
			}

			e.Handled = true;
		}
		#endregion

		#region OnReadOnlyViewKeyDown
		/// <summary>
		/// Check and handle key down on a readonly GridView instance
		/// </summary>
		private void OnReadOnlyViewKeyDown(KeyEventArgs keyEventArgs)
		{
			if (keyEventArgs.Modifiers == Keys.None)
			{
				OnReadOnlyViewKeyDownNone(keyEventArgs);
				return;
			}

			// Exact comparison, so Ctrl combined with Shift or Alt does nothing in a read-only
			// view; Ctrl alone reuses the detail expand and collapse rules.
			if (keyEventArgs.Modifiers == Keys.Control)
			{
				OnEditableViewKeyDownControl(keyEventArgs);
			}
		}

		private void OnReadOnlyViewKeyDownNone(KeyEventArgs e)
		{
			// Enter confirms with the focused row, and Escape reports invalid data with no object.
			if (e.KeyCode == Keys.Enter)
			{
				Close(true, GetSelectedObject(), e);
				return;
			}

			if (e.KeyCode == Keys.Escape)
			{
				Close(false, null, e);
			}
		}
		#endregion

		#region Navigation Buttons
		private void OnEditableViewAddNewRow(KeyEventArgs e)
		{
			// The key is marked handled even when adding is not allowed, so it is consumed without
			// effect.
			if (this.AllowAddNewRow)
			{
				/* Deselect all rows and add a new row */
				GridView.ClearSelection();
				DoEndEdit(GridView);
			}

			e.Handled = true;
		}

		private void Close(bool validData, object selectedObject, KeyEventArgs e)
		{
			if (this.GridView == null)
			{
				return;
			}
			// While editing, nothing happens and the key is not marked handled, so the open editor
			// still receives it.
			if (this.GridView.IsEditing)
			{
				return;
			}

			/* Send out event because data is valid */
			if ((!this.GridView.HasColumnErrors) || (!EditAllowed(this.GridView)))
			{
				var args = new UserControlValidDataEventArgs(validData, selectedObject);
				FireSelectionDone(args);
			}

			e.SuppressKeyPress = true;
			e.Handled = true;
		}
		#endregion

		/* Navigation for MasterDetail grids */
		private GridHitInfo GetGridInfo()
		{
			if (this.GridView == null)
			{
				return null;
			}

			// MousePosition is in screen coordinates and is converted to this control's client
			// coordinates before hit testing the focused view.
			return GridView.CalcHitInfo(PointToClient(MousePosition));
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the components container built in InitializeComponent before the base grid
			// cleans up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
