/*
 * Supplies a shared base view for DevExpress banded grids that adds and deletes rows, copies and
 * pastes rows through the clipboard, and persists its layout to a file. The constructor attaches
 * the event handlers, and Dispose detaches them again. A single flag, m_canDeleteRows, works as a
 * re-entrancy gate: adding and deleting rows close it, and the focused-row handler and further
 * adds or deletes do nothing while it is closed. The layout is loaded in EndInit and saved in
 * Dispose under a file name built from the chain of parent controls. Copy writes tab-separated
 * text plus serialized objects keyed by the bound list type, and paste reads those objects back
 * and adds each created component to the binding source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Peldevio.ApplicationFramework.Common.Serialization;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Tab;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Customization;
using GridBand = DevExpress.XtraGrid.Views.BandedGrid.GridBand;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
  /// <summary>
  /// Base class for gridviews
  /// </summary>
  public partial class PeldevioGridViewBase : BandedGridView
  {
    #region string declarations

    /// <summary>
    /// This string should be equal to the class name of PeldevioGridViewBase.
    /// Note that if the PeldevioGridViewBase namespace is changed, this string should also be updated.
    /// </summary>
    public const string PeldevioGridViewBaseString = "PeldevioGridViewBase";

    /// <summary>
    /// Joins the names of the grid control's ancestors, the grid and the view when LayoutFile
    /// builds the file name.
    /// </summary>
    private const string LayoutNameSeparator = "_";
    #endregion

    #region Fields

    /// <summary>
    /// Re-entrancy gate, true when open. DeleteSelectedRows and AddNewRow clear it while they work,
    /// and set it back afterwards; while it is false, further adds and deletes return at once and
    /// the focused-row handler skips its work.
    /// </summary>
    private bool m_canDeleteRows = true;
    /// <summary>
    /// Handle of the row focused most recently. It starts at -1 and is only updated by focus
    /// changes that pass the gate.
    /// </summary>
    private int m_lastFocucedRow;
    /// <summary>
    /// Set when the bound BindingSource reports ItemAdded. It keeps the focused-row handler from
    /// removing the last list item, and it is reset after every focus change.
    /// </summary>
    private bool m_dataAddedInAnyManner;
    /// <summary>
    /// Set by SaveLayout, so Dispose does not save a layout a second time.
    /// </summary>
    private bool m_layoutSaved;
    /// <summary>
    /// Cached layout file name; it stays empty until LayoutFile first computes it.
    /// </summary>
    private string m_layoutFile;
    /// <summary>
    /// Set at the start of Dispose, so the ScrollInfo override can supply an object while base
    /// disposal runs.
    /// </summary>
    private bool m_isDisposing;
    protected bool m_IsDisposed;
    /// <summary>
    /// The data source that the ListChanged handler is attached to, kept so the handler can be
    /// detached when DataSource changes.
    /// </summary>
    private object m_bindingSource;
    /// <summary>
    /// Backing delegate for DeletingRow, replaced lock-free by the custom add and remove accessors.
    /// </summary>
    private CancelEventHandler m_deletingRow;
    /// <summary>
    /// Backing delegate for DataPasted, updated with the same lock-free pattern.
    /// </summary>
    private EventHandler<DataPastedEventArgs> m_dataPasted;
    private readonly GridContextMenu m_gridContextMenu;
    private bool m_newRowOnMoveNextLastRow;
    private bool m_fireSelectionDoneOnDoubleClick;
    private bool m_autoCommitAllRows;
    private bool m_allowCopyPaste;
    private bool m_handleLayoutInternally;

    #endregion

    #region Constructor & Destructor
    /// <summary>
    /// Default constructor
    /// </summary>
    public PeldevioGridViewBase()
      : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance of PeldevioGridViewBase
    /// </summary>
    /// <param name="grid">The container</param>
    public PeldevioGridViewBase(GridControl grid)
      : base(grid)
    {
      m_lastFocucedRow = -1;
      m_layoutFile = string.Empty;

      // Lets AddEmptyRowOnGridFocus insert a row when an empty, editable grid gains focus.
      AddRowByClickingHeaderIsEnabled = true;

      // ClearMonitorEventHandler detaches every handler attached here when the view is disposed.
      InitEventHandling();

      // Assigned before InitStyleAndBehaviour, so an override can change it. The settings assigned
      // after that call overwrite anything an override sets for the same properties.
      HandleLayoutInternally = true;

      // Virtual call made from the constructor, so a subclass override runs before that subclass's
      // own constructor body.
      InitStyleAndBehaviour();

      HorzScrollStep = 2;
      NewRowOnMoveNextLastRow = true;
      FireSelectionDoneOnDoubleClick = true;
      AutoCommitAllRows = true;
      m_gridContextMenu = new GridContextMenu(this);
      // Turns off column filtering through the user interface for this view.
      OptionsCustomization.AllowFilter = false;

      InitHeaderAppearance();
    }
    #endregion

    #region Events
    /// <summary>
    /// Occurs when deleting a row
    /// </summary>
    public event CancelEventHandler DeletingRow
    {
      // This code is thread safe acc. MSDN
      // http://blogs.msdn.com/b/ericlippert/archive/2009/04/29/events-and-races.aspx
      add
      {
        // Reads the current delegate and builds the combined one. CompareExchange publishes it
        // only if the field still holds the value that was read; otherwise it returns the newer
        // value, and the loop retries with that value.
        CancelEventHandler handler = m_deletingRow;
        CancelEventHandler originalHandler;
        do
        {
          originalHandler = handler;
          CancelEventHandler newHandler =
            (CancelEventHandler) Delegate.Combine(originalHandler, value);
          handler = Interlocked.CompareExchange(ref m_deletingRow, newHandler, originalHandler);
        } while(handler != originalHandler);
      }
      // Same retry loop with Delegate.Remove. Removing a handler that is not subscribed leaves the
      // list unchanged.
      remove
      {
        CancelEventHandler handler = m_deletingRow;
        CancelEventHandler originalHandler;
        do
        {
          originalHandler = handler;
          CancelEventHandler newHandler =
            (CancelEventHandler) Delegate.Remove(originalHandler, value);
          handler = Interlocked.CompareExchange(ref m_deletingRow, newHandler, originalHandler);
        } while(handler != originalHandler);
      }
    }

    /// <summary>
    /// Raised by OnDataPasted with the list of objects deserialized from the clipboard.
    /// </summary>
    public event EventHandler<DataPastedEventArgs> DataPasted
    {
      // This code is thread safe acc. MSDN
      // http://blogs.msdn.com/b/ericlippert/archive/2009/04/29/events-and-races.aspx
      add
      {
        EventHandler<DataPastedEventArgs> handler = m_dataPasted;
        EventHandler<DataPastedEventArgs> originalHandler;
        do
        {
          originalHandler = handler;
          EventHandler<DataPastedEventArgs> newHandler =
            (EventHandler<DataPastedEventArgs>) Delegate.Combine(originalHandler, value);
          handler = Interlocked.CompareExchange(ref m_dataPasted, newHandler, originalHandler);
        } while (handler != originalHandler);
      }
      remove
      {
        EventHandler<DataPastedEventArgs> handler = m_dataPasted;
        EventHandler<DataPastedEventArgs> originalHandler;
        do
        {
          originalHandler = handler;
          EventHandler<DataPastedEventArgs> newHandler =
            (EventHandler<DataPastedEventArgs>) Delegate.Remove(originalHandler, value);
          handler = Interlocked.CompareExchange(ref m_dataPasted, newHandler, originalHandler);
        } while (handler != originalHandler);
      }
    }

    #endregion

    #region Active Grid
    /// <summary>
    /// Null when the hosting GridControl is not a PeldevioGridControl; the object getters below
    /// then return null.
    /// </summary>
    public PeldevioGridControl PeldevioGrid
    {
      get
      {
        return GridControl as PeldevioGridControl;
      }
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Do we need a new row automatically on move to last row
    /// </summary>
    [DefaultValue(true)]
    public bool NewRowOnMoveNextLastRow
    {
      get { return m_newRowOnMoveNextLastRow; }
      set { m_newRowOnMoveNextLastRow = value; }
    }

    /// <summary>
    /// Indicates if SelectionDone is to be fired on mouse double click
    /// </summary>
    [DefaultValue(true)]
    public bool FireSelectionDoneOnDoubleClick
    {
      get { return m_fireSelectionDoneOnDoubleClick; }
      set { m_fireSelectionDoneOnDoubleClick = value; }
    }

    /// <summary>
    /// Gets or sets a value whether to auto commit all rows while deleting in memory rows
    /// </summary>
    [DefaultValue(true)]
    public bool AutoCommitAllRows
    {
      get { return m_autoCommitAllRows; }
      set { m_autoCommitAllRows = value; }
    }

    /// <summary>
    /// Get or Set the Ability to Copy or Paste.
    /// </summary>
    [DefaultValue(false)]
    public bool AllowCopyPaste
    {
      get { return m_allowCopyPaste; }
      set { m_allowCopyPaste = value; }
    }

    /// <summary>
    /// Handle layout internally or externally
    /// </summary>
    [DefaultValue(true)]
    public bool HandleLayoutInternally
    {
      get { return m_handleLayoutInternally; }
      set { m_handleLayoutInternally = value; }
    }

    /// <summary>
    /// Flagging that the grid was saved
    /// </summary>
    public bool LayoutSaved
    {
      get { return m_layoutSaved; }
    }

    /// <summary>
    /// Updated in mGrid_FocusedRowChanged, and only when the gate is open.
    /// </summary>
    public int LastFocucedRow
    {
      get { return m_lastFocucedRow; }
    }


    /// <summary>
    /// Get the context menu
    /// </summary>
    public GridContextMenu GridContextMenu
    {
      get { return m_gridContextMenu; }
    }

    /// <summary>
    /// Captions of the detail tab pages that PopulateTabMasterData removes. Null or empty keeps
    /// every page.
    /// </summary>
    public IEnumerable<string> ViewTabPagesFilter { get; set; }

    #endregion

    #region  Public Methods

    /// <summary>
    /// Gets the selected objects.
    /// </summary>
    /// <returns>The selection of selected objects</returns>
    public System.Collections.IList GetSelectedObjects()
    {
      return PeldevioGrid != null ? PeldevioGrid.GetSelectedObjects() : null;
    }

    /// <summary>
    /// Gets the selected objects.
    /// </summary>
    /// <param name="rowHandle">The row handle of the selected row.</param>
    /// <returns>The selection of selected objects</returns>
    public object GetObject(int rowHandle)
    {
      return PeldevioGrid != null ? PeldevioGrid.GetObject(rowHandle) : null;
    }

    /// <summary>
    /// Gets the row from a row handle
    /// </summary>
    /// <returns>The selected object</returns>
    public object GetSelectedObject()
    {
      return PeldevioGrid != null ? PeldevioGrid.GetSelectedObject() : null;
    }

    /// <summary>
    /// Selects and focus the row with the specified rowHandle
    /// </summary>
    /// <param name="rowHandle">the row handle to selected</param>
    public void SelectAndFocusRow(int rowHandle)
    {
      // Negative row handles are ignored, so the method does nothing for them.
      if (rowHandle >= 0)
      {
        SelectRow(rowHandle);
        MakeRowVisible(rowHandle, true);
        
        // Focus is assigned only when it differs, so focusing the row that already has focus does
        // not reassign FocusedRowHandle.
        if(FocusedRowHandle != rowHandle)
          FocusedRowHandle = rowHandle;
      }
    }

    /// <summary>
    /// Get the current focused row handle
    /// </summary>
    public object CurrentRow
    {
      get { return GetObject(FocusedRowHandle); }
    }

    /// <summary>
    /// Adds a row.
    /// </summary>
    public void AddRow()
    {
      if (IsGridEnabled)
      {
        // Commits pending edits of the current row before the new row is created.
        UpdateCurrentRow();
        // Passing true lets AddNewRow forward the add to the detail view of the focused master row
        // when detail buttons are shown.
        AddNewRow(true);
      }
    }

    /// <summary>
    /// Adds a new master row, this does not add a row into the continues gridview
    /// </summary>
    public void AddNewMasterRow()
    {
      if (IsGridEnabled)
      {
        UpdateCurrentRow();
        // Passing false skips that forwarding, so the row is always added to this view.
        AddNewRow(false);
      }
    }

    /// <summary>
    /// Loads the specified layout file.
    /// </summary>
    /// <param name="layoutFile">The layout file to be loaded.</param>
    public void LoadLayout(string layoutFile)
    {
      // Any exception from the serializer is swallowed, so a missing or unreadable layout leaves
      // the current layout in place; EndUpdate runs in every case.
      try
      {
        BeginUpdate();
        GridLayoutSerializer.LoadLayout(this, layoutFile);
      }
      catch (Exception)
      {
        //Ignore
      }
      finally
      {
        EndUpdate();
      }
    }

    /// <summary>
    /// Saves the specified layout file.
    /// </summary>
    /// <param name="layoutFile">The layout file to be saved.</param>
    public void SaveLayout(string layoutFile)
    {
      try
      {
        // The flag is set before the call, so it stays true even when the save throws and the
        // exception is swallowed.
        m_layoutSaved = true;
        GridLayoutSerializer.SaveLayout(this, layoutFile);
      }
      catch (Exception)
      {
      }
    }

    #endregion

    #region Protected Methods

    protected override void PopulateTabMasterData(ViewTab tabControl, int rowHandle)
    {
      // The base call fills the tab pages first; only after that are the filtered pages removed.
      base.PopulateTabMasterData(tabControl, rowHandle);

      if (ViewTabPagesFilter.IsNotNullOrEmpty())
      {
        // Runs backwards so that RemoveAt does not shift pages not yet visited. Example: pages A,
        // B, C with filter {B}: index 2 (C) is kept, index 1 (B) is removed, index 0 (A) is kept.
        for (int pageIndex = tabControl.Pages.Count - 1; pageIndex >= 0; pageIndex--)
        {
          if (ViewTabPagesFilter.Contains(tabControl.Pages[pageIndex].Text))
            tabControl.Pages.RemoveAt(pageIndex);
        }
      }
    }

    protected override CustomizationForm CreateCustomizationForm()
    {
      CustomizationForm form = base.CreateCustomizationForm();
      // Makes the application's main window the owner of the column customization form.
      System.Windows.WindowExtensions.MakeMainWindowOwner(form);
      return form;
    }

    /// <summary>
    /// All subclasses must overload this.
    /// </summary>
    protected override string ViewName
    {
      get
      {
        return PeldevioGridViewBaseString;
      }
    }
    /// <summary>
    /// All subclasses must overload this.
    /// </summary>
    /// <returns>The options behavior.</returns>
    protected override ColumnViewOptionsBehavior CreateOptionsBehavior()
    {
      // This factory and the ones below make the base view use the Peldevio options, appearance
      // and column collection classes.
      return new PeldevioGridOptionsBehaviorBase(this);
    }
    /// <summary>
    /// All subclasses must overload this.
    /// </summary>
    /// <returns>The options view.</returns>
    protected override ColumnViewOptionsView CreateOptionsView()
    {
      return new PeldevioGridOptionsViewBase();
    }

    protected override GridOptionsNavigation CreateOptionsNavigation()
    {
      return new PeldevioOptionsNavigationBase();
    }

    protected override ColumnViewOptionsSelection CreateOptionsSelection()
    {
      return new PeldevioOptionsSelectionBase();
    }

    protected override GridOptionsCustomization CreateOptionsCustomization()
    {
      return new PeldevioOptionsCustomizationBase();
    }

    /// <summary>
    /// All subclasses must overload this.
    /// </summary>
    /// <returns>The appearances.</returns>
    protected override BaseViewAppearanceCollection CreateAppearances()
    {
      return new PeldevioAppearancesBase(this);
    }

    /// <summary>
    /// Necessary for adding user selected columns to the grid. The columns that are user selected and is being deserialized
    /// would be added in this method instead of the constructor
    /// </summary>
    protected override GridColumnCollection CreateColumnCollection()
    {
      return new PeldevioGridColumnCollection(this);
    }

    protected override FilterColumnCollection CreateFilterColumnCollection()
    {
      return new PeldevioFilterColumnCollection(this);
    }

    
    protected override void OnGotFocus()
    {
      // Adds an empty row before the base class handles the focus.
      AddEmptyRowOnGridFocus();
      base.OnGotFocus();
    }

    protected override void OnColumnAdded(GridColumn column)
    {
      base.OnColumnAdded(column);
      // After the base adds the column, it is placed in the default band.
      InsertToBands(column);
    }

    #endregion

    #region Overridden Methods
    public override void AddNewRow()
    {
      // Routes the public AddNewRow through AddRow, so the enabled check and the commit of the
      // current row apply.
      AddRow();
    }

    public override void DeleteSelectedRows()
    {
      if (!Editable)
        return;

      if (m_canDeleteRows == false)
        return; // something else is deleting, ignore

      // Closed before DeletingRow is raised, so that handlers, the deletion itself and any focus
      // changes it causes all see the gate closed. It is reopened on cancel or in the finally
      // block.
      m_canDeleteRows = false;

      var args = new CancelEventArgs();
      OnDeletingRow(args);

      if (args.Cancel)
      {
        m_canDeleteRows = true;
        return;
      }

      try
      {
        // With more than one selected row, the deletion runs inside a progress task, which is
        // disposed even if deletion throws.
        if (SelectedRowsCount > 1)
        {
          IProgressTask task = ServiceContainerCF.GetService<IInformationProgressService>().BeginTask(
            TextsIde.DeletingGridRows, false, null, true);
          try
          {
            DeleteSelectedRowsLocal();
          }
          finally
          {
            if (task != null)
              task.Dispose();
          }
        }
        else
        {
          // With nothing selected, the focused row is selected, so the single-row path deletes it.
          if (SelectedRowsCount == 0)
          {
            SelectRow(FocusedRowHandle);
          }
          DeleteSelectedRowsLocal();
        }
      }
      catch (ArgumentOutOfRangeException ex)
      {
        // ArgumentOutOfRangeException is logged at debug level and swallowed; other exceptions
        // propagate after the finally block reopens the gate.
        m_log.Debug("DevExpress grid data view base out of range exception", ex);
      }
      finally
      {
        m_canDeleteRows = true;
      }
    }

    public override void EndInit()
    {
      base.EndInit();
      // Loads the layout once base initialization has finished, and only when layout handling is
      // internal.
      if (HandleLayoutInternally) LoadLayout(LayoutFile);          
    }

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "disposing")]
    protected override void Dispose(bool disposing)
    {
      m_isDisposing = true;

      // Saves unless a save already happened; detail views never save here.
      if (HandleLayoutInternally && !m_layoutSaved && !IsDetailView) SaveLayout(LayoutFile);

      // Detaches the event handlers before base disposal.
      this.ClearMonitorEventHandler();
      if (m_gridContextMenu != null)
        m_gridContextMenu.Dispose();
      base.Dispose(disposing);

      m_IsDisposed = true;
    }

    #endregion

    #region Private Properties

    protected bool AddRowByClickingHeaderIsEnabled { get; set; }

    #endregion

    #region Protected Properties

    /// <summary>
    /// Gets the info required for scrolling
    /// </summary>
    protected override ScrollInfo ScrollInfo
    {
      get
      {
        // During disposal the base may return null, so a newly created ScrollInfo is returned
        // instead.
        if (m_isDisposing && base.ScrollInfo == null)
          return CreateScrollInfo();

        return base.ScrollInfo;
      }
    }

    public override bool Editable
    {
      get
      {
        // The view is editable only when the base allows editing and the grid control is enabled.
        return base.Editable ? this.GridControl.Enabled : false;
      }
    }
    #endregion

    #region Private Methods

    private void OnDataSourceChanged(object sender, EventArgs e)
    {
      // Detaches from the previous source before attaching to the new one, so only the current
      // BindingSource holds the handler.
      UnsubscribeDataSourceEvents(m_bindingSource);
      m_bindingSource = DataSource;
      SubscribeDataSourceEvents();
    }
  
    private void OnIBindingListChanged(object sender, ListChangedEventArgs e)
    {
      // Only ItemAdded matters; all other list changes are ignored.
      if (e.ListChangedType != ListChangedType.ItemAdded)
        return;

      m_dataAddedInAnyManner = true;
    }

    private void mGrid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // Skipped while an add or delete is running, and the last focused row is then not updated
      // either.
      if (!m_canDeleteRows)
        return;

      // When focus leaves the new-item row for another row whose handle is below RowCount - 2, and
      // no item was added since the last focus change, the last item of an IList source is
      // removed. Example: with RowCount 10, moving to handle 3 removes it, because 3 < 8; moving
      // to handle 8 keeps it.
      if (e.PrevFocusedRowHandle == PeldevioGrid.NewRowHandle)
      {
        if (e.FocusedRowHandle != PeldevioGrid.NewRowHandle && e.FocusedRowHandle < RowCount - 2 && !m_dataAddedInAnyManner)
        {
          // The removal happens only when AutoCommitAllRows is false and the view is not grouped.
          if (!AutoCommitAllRows && 0 == GroupCount)
          {
            IList dataSource = DataSource as IList;
            if (dataSource != null && dataSource.Count > 0)
              dataSource.RemoveAt(dataSource.Count - 1);
          }
        }        
      }

      m_dataAddedInAnyManner = false;
      m_lastFocucedRow = e.FocusedRowHandle;
    }

    private static void OnCustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      // Setting Handled replaces the default comparison with an alphanumeric comparison of the two
      // cell values.
      AlphaNumericStringComparer cmp = new AlphaNumericStringComparer();

      e.Handled = true;
      e.Result = cmp.Compare(e.Value1, e.Value2);
    }

    private static void OnRowStyle(object sender, RowStyleEventArgs e)
    {
      var gridView = (PeldevioGridViewBase) sender;
      // The focused-row appearance is combined only while this view has focus.
      if (gridView.FocusedRowHandle == e.RowHandle && gridView.IsFocusedView)
      {
        e.CombineAppearance(gridView.PaintAppearance.FocusedRow);
      }
    }

    private static void OnInvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
      var peldevioGridViewBase = sender as PeldevioGridViewBase;
      if (peldevioGridViewBase == null)
        return;

      // The error text is shown as a row error, and NoAction suppresses the grid's own handling of
      // the invalid row.
      peldevioGridViewBase.SetColumnError(null, e.ErrorText);
      e.ExceptionMode = ExceptionMode.NoAction;
    }

    private static void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      // Only column header menus are changed: find-filter and clear-filter are hidden, best fit
      // entries are shown and enabled, and column customization is hidden.
      if (e.MenuType != GridMenuType.Column)
        return;

      ManipulateColumnHeaderMenu(e);
      ManipulateBestFitMenu(e, true);
      ToggleMenuItem(e, GridStringId.MenuColumnColumnCustomization, false);
    }

    private void OnDragObjectOver(object sender, DragObjectOverEventArgs e)
    {
      GridBand dragBand = e.DragObject as GridBand;
      BandedGridColumn dragColumn = e.DragObject as BandedGridColumn;
      if (dragBand == null && dragColumn == null)
        return;

      // Drops of a band or column whose drop index equals 127 are marked invalid; all other drags
      // are left untouched.
      if (e.DropInfo.Index == 127)
        e.DropInfo.Valid = false;
    }

    private void OnKeyDown(object sender, KeyEventArgs e)
    {
      var view = sender as GridView;
      if (e.Control)
      {        
        // Shortcuts are ignored while a cell editor is open, so the editor keeps its own copy and
        // paste.
        if (!view.IsEditing)
        {
          // Ctrl+C or Ctrl+Insert copies the selected objects. With no selection, the key is left
          // to default handling.
          if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
          {
            var objects = GetSelectedObjects();
            if (objects == null || objects.Count == 0)
              return;

            // The second argument true keeps the data on the clipboard after the application
            // exits.
            System.Windows.Forms.Clipboard.SetDataObject(GetSerializedDataForClipboard(view, objects), true);
            e.SuppressKeyPress = true;
            e.Handled = true;
          }
          else
          {
            // Ctrl+V pastes only when AllowCopyPaste is set, and the key is marked handled only
            // when a paste actually took place.
            if (e.KeyCode != Keys.V)
              return;

            if (AllowCopyPaste)
            {
              var dataObject = System.Windows.Forms.Clipboard.GetDataObject();
              if (dataObject == null)
                return;

              if(PasteClipboardDataToGrid(dataObject))
              {                                  
                e.Handled = true;
                e.SuppressKeyPress = true;
              }
            }
          }
        }
      }
    }

    private void bindingSource_ComponentCreated(object o, ComponentCreatedEventArgs e)
    {
      // Each component created during deserialization is added to the BindingSource of the target
      // view, but only if that source allows new items.
      var src = CheckBindingSource().DataSource as BindingSource;

      if (src != null)
      {
        if (src.AllowNew)
          src.Add(e.Component);
      }
    }
    #endregion

    #region Protected Methods

    /// <summary>
    /// Style and behaviour could be overridden for sub-classes for initializing the grids
    /// </summary>
    protected virtual void InitStyleAndBehaviour() { }

    #endregion

    #region Event Helper Methods

    private void OnDeletingRow(CancelEventArgs e)
    {
      if (m_deletingRow != null)
        m_deletingRow(this, e);
    }
    #endregion

    #region Callback Methods

    #endregion


    #region Private Members
    /// <summary>
    /// Clipboard format key: DataFormat filled with the full name of the bound list type, or with
    /// an empty string when there is none. Data copied from one view therefore pastes only into a
    /// view bound to a list of the same type.
    /// </summary>
    private string FieldIdentification
    {
      get
      {
        var itemTypeName = string.Empty;
        if (BindingListType != null) 
        {
          itemTypeName = BindingListType.ToString();
        }

        return string.Format(DataFormat,itemTypeName);
      }
    }

    /// <summary>
    /// Runtime type of the BindingSource list; null when DataSource is not a BindingSource or its
    /// list is null.
    /// </summary>
    private Type BindingListType
    {
      get
      {
        var bindingSource = this.DataSource as BindingSource;
        if ((bindingSource != null)  && (bindingSource.List != null))
        {
          return bindingSource.List.GetType();
        }

        return null;
      }
    }

    /// <summary>
    /// The four static handlers are created by the first instance and stored in
    /// SingletonEventHandlers, so every instance subscribes the same delegate object. The instance
    /// handlers use new delegates, and removing them works because delegate equality compares the
    /// target and the method.
    /// </summary>
    private void InitEventHandling()
    {
      this.FocusedRowChanged += new FocusedRowChangedEventHandler(mGrid_FocusedRowChanged);
      this.DataSourceChanged += new EventHandler(OnDataSourceChanged);

      var customColumnSortHandler = SingletonEventHandlers.CustomColumnSortHandler;
      if (customColumnSortHandler == null)
      {
        customColumnSortHandler = new CustomColumnSortEventHandler(OnCustomColumnSort);
        SingletonEventHandlers.CustomColumnSortHandler = customColumnSortHandler;
      }
      this.CustomColumnSort += customColumnSortHandler;

      var rowStyleHandler = SingletonEventHandlers.RowStyleHandler;
      if (rowStyleHandler == null)
      {
        rowStyleHandler = new RowStyleEventHandler(OnRowStyle);
        SingletonEventHandlers.RowStyleHandler = rowStyleHandler;
      }
      this.RowStyle += rowStyleHandler;

      var invalidRowExceptionHandler = SingletonEventHandlers.InvalidRowExceptionHandler;
      if (invalidRowExceptionHandler == null)
      {
        invalidRowExceptionHandler = new InvalidRowExceptionEventHandler(OnInvalidRowException);
        SingletonEventHandlers.InvalidRowExceptionHandler = invalidRowExceptionHandler;
      }
      this.InvalidRowException += invalidRowExceptionHandler;

      var popupMenuShowingHandler = SingletonEventHandlers.PopupMenuShowingHandler;
      if (popupMenuShowingHandler == null)
      {
        popupMenuShowingHandler = new PopupMenuShowingEventHandler(OnPopupMenuShowing);
        SingletonEventHandlers.PopupMenuShowingHandler = popupMenuShowingHandler;
      }
      this.PopupMenuShowing += popupMenuShowingHandler;

      this.KeyDown += new KeyEventHandler(OnKeyDown);

      //Note: Bands code
      this.DragObjectOver += new DragObjectOverEventHandler(OnDragObjectOver);
    }

    /// <summary>
    /// Mirrors InitEventHandling. If no static delegate is stored yet, one is created first, so the
    /// removal always has a delegate to remove.
    /// </summary>
    private void ClearMonitorEventHandler()
    {
      this.FocusedRowChanged -= new FocusedRowChangedEventHandler(mGrid_FocusedRowChanged);
      this.DataSourceChanged -= new EventHandler(OnDataSourceChanged);

      var customColumnSortHandler = SingletonEventHandlers.CustomColumnSortHandler;
      if (customColumnSortHandler == null)
      {
        customColumnSortHandler = new CustomColumnSortEventHandler(OnCustomColumnSort);
        SingletonEventHandlers.CustomColumnSortHandler = customColumnSortHandler;
      }
      this.CustomColumnSort -= customColumnSortHandler;

      var rowStyleHandler = SingletonEventHandlers.RowStyleHandler;
      if (rowStyleHandler == null)
      {
        rowStyleHandler = new RowStyleEventHandler(OnRowStyle);
        SingletonEventHandlers.RowStyleHandler = rowStyleHandler;
      }
      this.RowStyle -= rowStyleHandler;

      var invalidRowExceptionHandler = SingletonEventHandlers.InvalidRowExceptionHandler;
      if (invalidRowExceptionHandler == null)
      {
        invalidRowExceptionHandler = new InvalidRowExceptionEventHandler(OnInvalidRowException);
        SingletonEventHandlers.InvalidRowExceptionHandler = invalidRowExceptionHandler;
      }
      this.InvalidRowException -= invalidRowExceptionHandler;

      var popupMenuShowingHandler = SingletonEventHandlers.PopupMenuShowingHandler;
      if (popupMenuShowingHandler == null)
      {
        popupMenuShowingHandler = new PopupMenuShowingEventHandler(OnPopupMenuShowing);
        SingletonEventHandlers.PopupMenuShowingHandler = popupMenuShowingHandler;
      }
      this.PopupMenuShowing -= popupMenuShowingHandler;

      this.KeyDown -= new KeyEventHandler(OnKeyDown);

      //Note: Bands code
      this.DragObjectOver -= new DragObjectOverEventHandler(OnDragObjectOver);
    }

    /// <summary>
    /// Only BindingSource sources get the ListChanged handler.
    /// </summary>
    private void SubscribeDataSourceEvents()
    {
      var bindingSource = this.DataSource as BindingSource;
      if (bindingSource != null)
        bindingSource.ListChanged += OnIBindingListChanged;
    }

    private void UnsubscribeDataSourceEvents(object dataSource)
    {
      var bindingSource = dataSource as BindingSource;
      if (bindingSource != null)
        bindingSource.ListChanged -= OnIBindingListChanged;
    }

    private void AddEmptyRowOnGridFocus()
    {
      // Adds a row only when the gate is open, the view is editable, it has no rows and no editor
      // is closing.
      if (!m_canDeleteRows || !Editable || RowCount > 0 || IsClosingEditor)
        return;

      // An IBindingList source that already holds items blocks the add even if the view shows no
      // rows.
      var src = this.DataSource as IBindingList;
      if (src != null && src.Count > 0)
        return;

      if (!AddRowByClickingHeaderIsEnabled)
        return;

      AddNewRow(true);
    }

    private void AddNewRow(bool focusGrid)
    {
      // Gives up when the grid is disabled or another add or delete is in progress.
      if (!IsGridEnabled)
        return;

      if (m_canDeleteRows == false)
        return;

      if (focusGrid)
      {
        // With detail buttons shown, the focused master row is expanded and the add is forwarded
        // to its first detail view, and nothing is added here.
        if (IsShowDetailButtons)
        {
          ExpandMasterRow(FocusedRowHandle);
          var newMasterRowGridView = GetDetailView(FocusedRowHandle, 0) as PeldevioGridViewBase;

          if (newMasterRowGridView != null)
            newMasterRowGridView.AddNewRow();

          return;
        }
      }

      // Closes the gate, so focus changes caused by the insertion skip the focused-row handler.
      m_canDeleteRows = false;

      AddNewRowAction();
      MakeRowVisible(FocusedRowHandle, true);
      BeginSelection();
      EndSelection();

      m_canDeleteRows = true;
    }

    private void AddNewRowAction()
    {
      PeldevioGridViewBase gridView = CheckBindingSource();

      // CheckBindingSource picks the target view. The add stops when there is no target, or when a
      // filter is active and no rows are visible.
      if (gridView == null || ActiveFilterString.Length > 0 && RowCount == 0)
        return;

      int rowIndex = int.MinValue;
      try
      {
        base.AddNewRow();

        // The new row starts with focus on the first visible column of the target view.
        if(gridView.VisibleColumns.Count > 0)
          gridView.FocusedColumn = gridView.VisibleColumns[0];

        // The data source index is taken before UpdateCurrentRow commits the row, because the
        // commit can move the row and change its handle.
        rowIndex = GetDataSourceRowIndex(FocusedRowHandle);
        this.UpdateCurrentRow();
      }
      catch (IndexOutOfRangeException ex)
      {
        // An index error is reported in a message box, a MissingMethodException ends the add
        // silently, and any other exception propagates.
        ServiceContainerCF.GetService<IMessageBoxServiceIde>().Show(ex.Message, TextsCF.ErrorCaption, PeldevioMessageBoxButtons.OK,
                       PeldevioMessageBoxIcon.Hand, PeldevioDialogResult.OK);
        return;
      }
      catch (MissingMethodException)
      {
        return;
      }

      // Finds the row again from its data source index, then focuses and selects it.
      FocusedRowHandle = GetRowHandle(rowIndex);
      this.SelectRow(FocusedRowHandle);
    }

    private bool IsGridEnabled
    {
      get
      {
        return this.GridControl.Enabled;
      }
    }

    private PeldevioGridViewBase CheckBindingSource()
    {
      // Editable views return themselves. A non-editable view on a master row expands that row and
      // returns its first detail view, which is null when that view is not a PeldevioGridViewBase.
      PeldevioGridViewBase gridView = this;
      if (!this.Editable)
      {
        if (IsMasterRow(FocusedRowHandle))
        {
          if (GetMasterRowExpanded(FocusedRowHandle) == false)
            ExpandMasterRow(FocusedRowHandle);

          gridView = GetDetailView(FocusedRowHandle, 0) as PeldevioGridViewBase;
        }
      }

      return gridView;
    }

    private void DeleteSelectedRowsLocal()
    {
      // If focus lands on the new-item row after the base deletion, its pending edit is cancelled;
      // then the selection is cleared.
      base.DeleteSelectedRows();
      
      if (FocusedRowHandle == PeldevioGrid.NewRowHandle)
        this.CancelUpdateCurrentRow();

      this.ClearSelection();
    }

    private static DevExpress.Utils.Menu.DXMenuItem GetMenuItem(DevExpress.Utils.Menu.DXSubMenuItem menu, GridStringId menuItem)
    {
      foreach (DevExpress.Utils.Menu.DXMenuItem item in menu.Items)
      {
        // Items are matched by their localized caption; the method returns null when no item
        // matches.
        if (item.Caption == GridLocalizer.Active.GetLocalizedString(menuItem))
        {
          return item;
        }
      }

      return null;
    }

    private IDataObject GetSerializedDataForClipboard(GridView gridView, System.Collections.IList objects)
    {
      // The clipboard object carries two formats: tab-separated display text, and the serialized
      // objects stored under FieldIdentification.
      IDataObject dataObject = GetTextDataObject(gridView);
      IObjectSerializer objectSerializer = new ObjectSerializer();
      var serializer = objectSerializer.SerializeToString(objects);
      dataObject.SetData(FieldIdentification, serializer);

      return dataObject;
    }

    private IDataObject GetTextDataObject(GridView gridView)
    {
      DataObject dataObject = new DataObject();
      var textData = GetClipboardText(gridView);
      dataObject.SetData(textData);

      return dataObject;
    }

    private string GetClipboardText(GridView gridView)
    {
      // Columns are joined by tabs and rows by CRLF, with no trailing separator. Example: two rows
      // with cells a, b and c, d give "a\tb\r\nc\td". An empty selection gives an empty string.
      if (gridView.SelectedRowsCount == 0)
        return "";
      string rows = "";
      for (int rowLoop = 0; rowLoop < gridView.SelectedRowsCount; rowLoop++)
      {
        int rHandle = gridView.GetSelectedRows()[rowLoop];
        for (int columnLoop = 0; columnLoop < gridView.VisibleColumns.Count; columnLoop++)
        {
          rows += gridView.GetRowCellDisplayText(rHandle, gridView.VisibleColumns[columnLoop]);
          if (columnLoop != gridView.VisibleColumns.Count - 1)
            rows += "\t";
        }

        if (rowLoop != gridView.SelectedRowsCount - 1)
          rows += "\r\n";
      }

      return rows;
    }

    private bool PasteClipboardDataToGrid(IDataObject dataObject)
    {
      // Pasting needs the grid's designer loader host; without it the method returns false and the
      // key is not handled.
      if (this.PeldevioGrid.DesignerLoaderHost == null)
        return false;

      var dataObjectString = dataObject.GetData(FieldIdentification) as string;
      // When no data is stored under this view's format key, the method returns false.
      if (!string.IsNullOrEmpty(dataObjectString))
      {
        string parsedDataObject = dataObjectString;
        // Replaces a project GUID found in the data with the current one; otherwise the data is
        // used as it is.
        if(ParseDataObject(dataObjectString, ref parsedDataObject))
          dataObjectString = parsedDataObject;

        // Drops any pending edit before the pasted rows arrive.
        CancelUpdateCurrentRow();

        // The update brackets are closed in reverse order after deserialization. Exceptions from
        // deserializing are swallowed, so the brackets are always closed.
        this.BeginUpdate();
        this.BeginSelection();
        this.BeginDataUpdate();
        this.ClearSelection();

        // The component creator uses the designer host and passes each created component to
        // bindingSource_ComponentCreated.
        IObjectDeserializer objDeserializer = ServiceContainerCF.GetService<IObjectSerializerFactoryIde>().
                GetSerializer(new SerializedObjectComponentCreator(this.PeldevioGrid.DesignerLoaderHost, true, bindingSource_ComponentCreated), false);
        try
        {
          IList objList;
          objList = objDeserializer.DeseralizeString(dataObjectString) as IList;
          // Receives null when the deserialized result is not an IList.
          OnDataPasted(objList);
        }
        catch (Exception)
        {
          //Ignore
        }

        this.EndSelection();
        this.MoveLast();
        this.EndDataUpdate();
        this.EndUpdate();

        // Returns true even when deserialization failed, so the key is still marked handled.
        return true;
      }

      return false;
    }

    private bool ParseDataObject(string dataToParse, ref string newDataObject)
    {
      IProjectManager projMgr = ServiceContainerCF.GetServiceSafe<IProjectManager>();

      if (projMgr?.Project == null)
        return false;

      // The item type is the first generic argument of the list type's base type; the method gives
      // up when that type has no property named ID.
      string idPropertyName = BindingListType?.BaseType?.GenericTypeArguments.FirstOrDefault()?.GetProperty("ID")?.Name;

      if (string.IsNullOrEmpty(idPropertyName))
        return false;

      var idIndex = dataToParse.IndexOf(idPropertyName);
      // Reads a GUID-length string starting two characters after the first occurrence of the ID
      // property name, for example 36 characters for a standard GUID string.
      string guidString = dataToParse.Substring(idIndex + idPropertyName.Length + 2, projMgr.Project.Guid.ToString().Length);
      if (string.IsNullOrEmpty(guidString))
        return false;

      Guid pastedGuid;
      if (!Guid.TryParse(guidString, out pastedGuid))
        return false;

      // Data that already carries the current project's GUID is left unchanged.
      if (pastedGuid == projMgr.Project.Guid)
        return false;

      // Every occurrence of the pasted GUID is replaced with the current project's GUID.
      newDataObject = dataToParse.Replace(guidString, projMgr.Project.Guid.ToString());
      return true;
    }

    private void OnDataPasted(IList dataObjects)
    {
      if (m_dataPasted != null)
        m_dataPasted(this, new DataPastedEventArgs(dataObjects));
    }

    private static void ManipulateColumnHeaderMenu(PopupMenuShowingEventArgs e)
    {
      // Hides the find-filter and clear-filter entries.
      ToggleMenuItem(e, GridStringId.MenuColumnFindFilterShow, false);
      ToggleMenuItem(e, GridStringId.MenuColumnClearFilter, false);
    }

    private static void ManipulateBestFitMenu(PopupMenuShowingEventArgs e, bool enableBestFit)
    {
      // Sets both best fit entries to visible and enabled, or to hidden and disabled, as
      // enableBestFit says.
      ToggleMenuItem(e, GridStringId.MenuColumnBestFit, enableBestFit);
      ToggleMenuItem(e, GridStringId.MenuColumnBestFitAllColumns, enableBestFit);

      EnableMenuItem(e, GridStringId.MenuColumnBestFit, enableBestFit);
      EnableMenuItem(e, GridStringId.MenuColumnBestFitAllColumns, enableBestFit);
    }

    private static void ToggleMenuItem(PopupMenuShowingEventArgs e, GridStringId menuItemUserString, bool shouldBeVisible)
    {
      DevExpress.Utils.Menu.DXMenuItem itm = GetMenuItem(e.Menu, menuItemUserString);
      // Menus without the entry are left alone.
      if (itm == null) return;
      itm.Visible = shouldBeVisible;
    }

    private static void EnableMenuItem(PopupMenuShowingEventArgs e, GridStringId menuItemUserString, bool shouldBeEnable)
    {
      DevExpress.Utils.Menu.DXMenuItem itm = GetMenuItem(e.Menu, menuItemUserString);
      if (itm == null) return;
      itm.Enabled = shouldBeEnable;
    }

    //Bands code

    private void InsertToBands(GridColumn column)
    {
      var bandedGridColumn = column as BandedGridColumn;

      // If a regular gridview is used, bandedGridColumn is null        
      if (bandedGridColumn == null)
        return;

      // Columns that already belong to a band are not moved.
      if (bandedGridColumn.OwnerBand != null)
        return;

      // When band headers are shown, band placement is left to the user.
      if (OptionsView.ShowBands)
        return;

      // Handle the insert with bands logic only if there is one and only one band, 
      // otherwise leave the IDE to add the columns in user defined bands
      if (Bands.Count > 1)
        return;

      GridBand defaultGridBand = null;

      // With no band, an unnamed band is created; with exactly one band, that band is used.
      switch (Bands.Count)
      {
        case 0:
          defaultGridBand = Bands.AddBand(string.Empty);
          break;
        case 1:
          defaultGridBand = Bands[0];
          break;
      }

      defaultGridBand.Columns.Add(bandedGridColumn);
    }

    private string LayoutFile
    {
      get
      {
        // Computed only once; later renames of the view or its parents do not change the cached
        // name.
        if (!string.IsNullOrEmpty(m_layoutFile))
          return m_layoutFile;

        //This will correctly calculate the list of ancestor in the format [grandparentGridName]_[parentGridName]_GridName
        m_layoutFile = GetGridName(this.GridControl) + GetFriendlyControlName(this.Name) + DataLayoutFileExt;
        return m_layoutFile;
      }
    }

    private string GetGridName(Control control)
    {
      // The top-level control ends the recursion; every level appends its own name and a
      // separator.
      if (control.Parent == null)
        return GetFriendlyControlName(control.Name) + LayoutNameSeparator;

      return GetGridName(control.Parent) + GetFriendlyControlName(control.Name) + LayoutNameSeparator;
    }

    //remove the leading "gs" after a Grid was dropped from the tool bar
    private string GetFriendlyControlName(string name)
    {
      string friendlyName = name;
      // The comparison is case-sensitive, and only the first two characters are removed.
      if (friendlyName.StartsWith("gs"))
      {
        friendlyName = friendlyName.Substring(2);
      }
      return friendlyName;
    }

    private void InitHeaderAppearance()
    {
      // Each Use flag makes the black fore color apply to the band and header panels.
      Appearance.BandPanel.ForeColor = Color.Black;
      Appearance.BandPanel.Options.UseForeColor = true;
      Appearance.HeaderPanel.Options.UseForeColor = true;
      Appearance.HeaderPanel.ForeColor = Color.Black;
    }

    #endregion

    #region Log
    private static readonly ILog m_log = LogManager.GetLogger(typeof(PeldevioGridViewBase));
    #endregion

    #region Event Handler statics
    /// <summary>
    /// Holds one delegate per static handler, shared by every instance, so subscribing and
    /// unsubscribing use the same delegate object.
    /// </summary>
    private static class SingletonEventHandlers //Singleton class for the Eventhandlers
    {
      public static CustomColumnSortEventHandler CustomColumnSortHandler { get; set; }
      public static RowStyleEventHandler RowStyleHandler { get; set; }
      public static InvalidRowExceptionEventHandler InvalidRowExceptionHandler { get; set; }
      public static PopupMenuShowingEventHandler PopupMenuShowingHandler { get; set; }
    }

    #endregion
  }
}
