/*
 * Edits the picture intervals of a multi-symbol element, and the data binding and expression on
 * its Value property. The constructor copies the symbol's intervals into a working list behind a
 * BindingSource that feeds the grid. It fills the image combo box from the symbol service and
 * hosts a WPF data-source selector and a symbol picker drop-down. Grid edits, list changes and
 * selector changes only set a dirty flag. Nothing reaches the symbol until CommitChanges runs,
 * which FinalizeClose calls only for an OK dialog result; it writes the intervals, the binding and
 * the expression between one pair of parent-undo calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Core.Api.Service;
using Core.Controls.Api.Bindings.DataSources;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
   public class MultiPictureEditorControl : UserControl, IFinalizeClosing, IUserControl
   {
      /// <summary>
      /// Win32 call used by ActivateControl to bring the window that owns a WPF visual to the
      /// foreground.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("USER32.DLL")]
      public static extern bool SetForegroundWindow(IntPtr hWnd);


      #region Constant Variables

      /// <summary>
      /// Property on the symbol that CommitChanges binds to and attaches the expression to; the
      /// view model also reads its starting expression name from it.
      /// </summary>
      protected const string TargetPropertyName = "Value";

      #endregion Constant Variables

      /// <summary>
      /// DataSource is the working SymbolIntervalList shown in the grid; its AddingNew handler
      /// supplies prefilled rows and its ListChanged handler sets the dirty flag.
      /// </summary>
      public BindingSource m_BindingSource;

      #region Variables

      private readonly IDataCommandFacade m_DataCommandFacade;
      private readonly ISymbolServiceIde m_SymbolService;
      /// <summary>
      /// Symbol being edited; m_Target is the same object seen as a FrameworkElement, so it is null
      /// when the symbol is not one.
      /// </summary>
      private readonly IMultiSymbol m_MultiSymbol;
      private readonly FrameworkElement m_Target;
      private readonly System.Windows.Forms.Integration.ElementHost m_SymbolPickerHost;
      private readonly SymbolPickerDropDown m_SymbolPicker;
      /// <summary>
      /// Selector view model that does not commit by itself; its ExpressionName is watched through
      /// m_BindingsObserver.
      /// </summary>
      private NonCommittingDataSourceSelectorViewModel m_Bindings;
      private PropertyObserver<NonCommittingDataSourceSelectorViewModel> m_BindingsObserver;
      /// <summary>
      /// Set by added, deleted or changed list items, by expression changes and by focus leaving
      /// the selector; CommitChanges returns at once while it is false and clears it before
      /// writing.
      /// </summary>
      private bool m_Dirty;

      private System.ComponentModel.IContainer components;
      private PeldevioGridColumn m_SymbolNameColumn;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_SelectedSymbolNameEditor;
      private PeldevioGridColumn m_ActiveColumn;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_ActiveColumnRepItem;
      private PeldevioGridColumn m_RepExpresionParameter;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit m_RepItemExpression;
      private PeldevioGridColumn m_ProportionalColumn;
      private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit m_ProportionalColumnRepItem;
      private System.Windows.Forms.ImageList m_MultiPictureImageList;
      private DevExpress.XtraEditors.SimpleButton bnDelete;
      private DevExpress.XtraEditors.SimpleButton bnAdd;
      private PeldevioGridColumn m_ImageComboBox;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox m_ImageRepItemComboBox;
      private PeldevioGridControl m_GridControl;
      private PeldevioGridCellSelectionView m_GridView;
      private System.Windows.Forms.Panel m_RepItemPanel;
      private System.Windows.Forms.Integration.ElementHost m_ElementHost;
      #endregion

      public MultiPictureEditorControl()
         : this(null)
      {
      }

      public MultiPictureEditorControl(IMultiSymbol symbol)
         : this(ServiceContainerCF.GetService<IDataCommandFacade>(), symbol)
      {
      }

      public MultiPictureEditorControl(IDataCommandFacade dataCommandFacade, IMultiSymbol symbol)
      {
         Assert.IsNotNull(dataCommandFacade, "dataCommandFacade");
         m_DataCommandFacade = dataCommandFacade;
         // A null symbol falls back to the primary selection; if that is not an IMultiSymbol the
         // field stays null.
         m_MultiSymbol = symbol ?? CommandFacade.Instance.PrimarySelection as IMultiSymbol;
         m_Target = m_MultiSymbol as FrameworkElement;
         // Creates the element host, binding source, grid and combo box that the Init calls below
         // use, so it has to run first.
         InitializeComponent();
         // Must be resolved before InitGrid, because setting SymbolIntervals there calls
         // UpdateGrid, which reads names and thumbnails from this service.
         m_SymbolService = ServiceContainerCF.GetServiceSafe<ISymbolServiceIde>();
         InitDataSourceSelectorViewModel();
         InitGrid();
         // The picker's select command sends the chosen symbol name to SymbolSelected, which
         // writes it into the focused grid row.
         m_SymbolPicker = new SymbolPickerDropDown
         {
            Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom,
            SelectSymbolCommand = new DelegateCommand<string>(SymbolSelected),
            IsSupportingComponentLibrary = true,
            IsSupportingBrowseFile = true,
            IsSupportingProjectPictures = true
         };
         m_SymbolPickerHost = new System.Windows.Forms.Integration.ElementHost
         {
            Child = m_SymbolPicker
         };
         Controls.Add(m_SymbolPickerHost);

         // Keeps the image combo box in step with the service's symbols; Dispose removes this
         // handler through UnregisterFromSymbolService.
         m_SymbolService.ItemsChanged += SymbolService_ItemsChanged;

         Text = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.MultiSymbolEditorText;
      }

      #region Properties

      public SymbolIntervalList SymbolIntervals
      {
         get
         {
            // Null when the DataSource is not a SymbolIntervalList.
            return m_BindingSource.DataSource as SymbolIntervalList;
         }
         set
         {
            if (value != null)
            {
               // The sort property is set before binding, so the ApplySort call in
               // OnCustomRowUpdated orders rows by it.
               value.SortPropertyName = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.MultiSymbolEditorControlSortProperty;
            }
            m_BindingSource.DataSource = value;
            // Rebuilds the combo box items and thumbnails for the new list.
            UpdateGrid();
         }
      }

      /// <summary>
      /// Legt fest, ob die aktuellen Einstellungen im Editor eine konsistente
      /// und verwendbare Zeichnung ergeben.
      /// </summary>
      protected virtual bool Valid
      {
         get
         {
            // Rows are checked first: the first row with an empty symbol name gets an error on the
            // image column and takes focus, and the check stops there. Example: rows named a,
            // empty, b stop at index 1.
            for (int i = 0; i < m_GridView.RowCount; ++i)
            {
               var row = m_GridView.GetRow(i) as SymbolInterval;
               if (row != null)
               {
                  if (string.IsNullOrEmpty(row.Value.SymbolName))
                  {
                     string error = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.NoImageSelectedError;
                     m_GridView.SetColumnError(m_ImageComboBox, error);
                     m_GridView.FocusedRowHandle = i;
                     return false;
                  }
               }
            }

            // Even with every name set, the editor is not valid while the selector drop-down, the
            // symbol picker or a grid cell editor is open, or while the selector host has focus.
            if (m_Bindings.IsDropDownOpen || m_SymbolPicker.IsOpen || m_GridView.IsEditing || m_ElementHost.ContainsFocus)
            {
               return false;
            }
            return true;
         }
      }
      #endregion

      #region Public Methods

      public void CommitChanges()
      {
         if (!m_Dirty)
         {
            return;
         }
         m_Dirty = false;
         // Opens a parent undo so the interval change, the binding and the expression change are
         // registered under one caption; the undo unit is created before ApplySymbolIntervals
         // changes the symbol.
         var undoService = m_Target.GetService<IUndoService>();
         var parentUndoUnit = undoService.OpenParentUndo(Peldevio.ApplicationFramework.Resources.Texts.TextsIde.MultiSymbolEditorControlCaption);
         var undoUnit = new UndoMultiPictureIntervals(Peldevio.ApplicationFramework.Resources.Texts.TextsIde.MultiSymbolEditorControlCaption, m_Target, m_Target.GetService<IPeldevioDesignerHost>());

         ApplySymbolIntervals();

         var bindingSourceDescription = m_Bindings.SelectedIBindingSourceDescription;
         var bindingTargetDescription = new BindingTargetDescription(m_MultiSymbol, TargetPropertyName);


         // The binding source comes from the selector view model; the target is the symbol's Value
         // property.
         m_DataCommandFacade.Bind(bindingSourceDescription, bindingTargetDescription, null, true);

         var expressionHelper = new ExpressionHelper();
         // The expression is changed only when the name in the view model differs from the one
         // already on the symbol.
         if (expressionHelper.GetExpressionName(m_MultiSymbol, TargetPropertyName) != m_Bindings.ExpressionName)
         {
            expressionHelper.ChangeExpression(m_MultiSymbol, new[] { m_MultiSymbol }, TargetPropertyName, m_Bindings.ExpressionName);
         }

         // Registers the unit, then closes the parent opened at the start of this method.
         undoService.RegisterUndoUnit(undoUnit);
         undoService.CloseParentUndo(parentUndoUnit);
      }
      #endregion Public Methods

      
      #region Private and Protected Methods

      /// <summary>
      ///     Delete selected row from grid view
      /// </summary>
      protected virtual void Delete()
      {
         // Keeps at least one row: with 3 rows and all 3 selected, or with a single row, only a
         // message is shown; with 3 rows and 2 selected, the selected rows are deleted.
         if (m_GridView.SelectedRowsCount == m_GridView.RowCount || m_GridView.RowCount == 1)
         {
            MessageBoxService.Show(Peldevio.ApplicationFramework.Resources.Texts.TextsIde.MultiSymbolEditorControlNoPictureMsg,
                        Peldevio.ApplicationFramework.Resources.Texts.TextsIde.MultiSymbolEditorControlNoPictureTitle,
                        PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.AsteriskIDE,
                        PeldevioDialogResult.OK);
         }
         else
         {
            DeleteSelectedRows();
         }
      }

      /// <summary>
      ///     Löscht die selektierten Zeilen im Grid
      /// </summary>
      protected void DeleteSelectedRows()
      {
         // Has no row-count check of its own; Delete performs that check before calling it.
         m_GridView.DeleteSelectedRows();
      }
      private void InitDataSourceSelectorViewModel()
      {
         var observer = new ActiveDesignerDataSourcesObserver();
         // Data sources come from the active designer; ExpressionName starts as the expression
         // currently set on the target's Value property.
         m_Bindings = new NonCommittingDataSourceSelectorViewModel(observer, () => "Values")
         {
            ExpressionName = new ExpressionHelper().GetExpressionName(m_Target, TargetPropertyName),
            DropDownWidth = 300
         };

         var bindingSelector = new DataSourceSelector();
         bindingSelector.DataContext = m_Bindings;
         // Losing focus marks the editor dirty and may move focus to the grid.
         bindingSelector.FocusChanged += BindingSelector_FocusChanged;
         // These bindings resolve against the view model because DataContext is set on the line
         // before.
         SetupDataSourceSelector(bindingSelector);

         m_BindingsObserver = new PropertyObserver<NonCommittingDataSourceSelectorViewModel>(m_Bindings);
         // Every ExpressionName change goes to OnSelectedBindingIndexChanged, which sets the dirty
         // flag and updates the value converter.
         m_BindingsObserver.RegisterHandler(x => x.ExpressionName, OnSelectedBindingIndexChanged);

         m_Bindings.UpdateTargets(new[] { m_Target }, m_Target);
         bindingSelector.DisplayMemberPath = "Value";
         // Preselects the binding source that the target already uses, so the selector opens
         // showing the current binding.
         m_Bindings.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
         m_ElementHost.Child = bindingSelector;
         m_ElementHost.BackColorTransparent = true;
      }

      private void BindingSelector_FocusChanged(object sender, EventArgs e)
      {
         // Reacts only when focus leaves the selector, not when it enters.
         if (!((DataSourceSelector) sender).ControlHasFocus)
         {
            m_Dirty = true;
            FinishEditing();
         }
      }

      private void FinishEditing()
      {
         // Focus moves to the grid only when a real binding source is selected rather than the
         // null description.
         if (IsBindingActive)
         {
            m_GridControl.Focus();
         }
      }

      /// <summary>
      ///     Initializes the grid.
      /// </summary>
      private void InitGrid()
      {
         var intervalList = m_MultiSymbol.SymbolIntervals;

         // Builds a separate list, so grid edits stay off the symbol until ApplySymbolIntervals; a
         // null interval list on the symbol yields an empty grid.
         var list = new SymbolIntervalList();
         if (intervalList != null)
         {
            foreach (SymbolInterval interval in intervalList)
            {
               var value = new SymbolInterval();
               value.Start = interval.Start;
               value.End = interval.End;
               // Each row gets a new SymbolInterval with copied bounds and a MultiSymbolItem
               // constructed from the original item.
               value.Value = new MultiSymbolItem(interval.Value as MultiSymbolItem);
               SymbolInterval clone = value;
               list.Add(clone);
            }
         }

         // Going through the property sets the sort name and fills the combo box.
         SymbolIntervals = list;
      }

      private void OnCustomRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
      {
         var list = SymbolIntervals;
         if (list == null)
            return;

         // Re-sorts the working list after the grid commits a row, for example after a Start value
         // is edited.
         list.ApplySort();
      }

      private void SymbolService_ItemsChanged(object sender, EventArgs e)
      {
         UpdateGrid();
      }


      private void NoopNewInterval_AddingNew(object sender, AddingNewEventArgs e)
      {
         // Prefills a row added through the grid. With a last row of Start 0 and End 9, the new
         // row has Start 10 and End 10 + 9 - 0 = 19, and the same symbol name and Transparent
         // value. With no rows, Start is 0, End is left unset and the item is empty.
         var last = GetLastInterval();
         var interval = new SymbolInterval
         {
            Start = last == null ? 0 : last.End + 1,
            Value = new MultiSymbolItem()
         };
         if (last != null)
         {
            interval.Value.SymbolName = last.Value.SymbolName;
            interval.End = interval.Start + last.End - last.Start;
            interval.Value.Transparent = last.Value.Transparent;
         }
         e.NewObject = interval;
      }

      public static void ActivateControl(System.Windows.Media.Visual visual)
      {
         // Takes the window handle of the HwndSource hosting the visual; the assert fails when the
         // visual is not shown in a window.
         var source = (HwndSource) PresentationSource.FromVisual(visual);
         Assert.IsNotNull(source, "Can't activate parent window");
         SetForegroundWindow(source.Handle);
      }

      private void SymbolNameEditor_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
      {
         if (e.Value != null)
         {
            // The cell value is taken as a symbol name; names the service does not know keep their
            // default text.
            var info = m_SymbolService.GetSymbolInfo(e.Value as string);
            if (info != null)
            {
               // A symbol 32 wide and 16 high shows as "32 x 16 px".
               e.DisplayText = string.Format("{0} x {1} px", info.Width, info.Height);
            }
         }
      }

      private void SymbolNameEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
         // Only the glyph button added to the image combo box opens or closes the symbol picker.
         if (e.Button.Kind == ButtonPredefines.Glyph)
         {
            ToggleSymbolPicker();
         }

      }

      private void ToggleSymbolPicker()
      {
         // Selects the host before toggling the WPF popup it holds.
         m_SymbolPickerHost.Select();
         m_SymbolPicker.IsOpen = !m_SymbolPicker.IsOpen;
      }

      private void SymbolSelected(string selectedSymbol)
      {
         if (string.IsNullOrEmpty(selectedSymbol))
         {
            return;
         }
         // Selections made when no grid row is current are ignored.
         var interval = m_GridControl.CurrentRow  as SymbolInterval;
         if (interval == null)
         {
            return;
         }

         interval.Value.SymbolName = selectedSymbol;

         // Refreshes the active editor and the focused row so the grid shows the name written
         // straight into the item.
         m_GridView.RefreshEditor(true);
         m_GridView.RefreshRow(m_GridView.FocusedRowHandle);
      }

      private void bnAdd_Click(object sender, EventArgs e)
      {
         // The new row comes from the binding source, whose AddingNew handler prefills it from the
         // last interval.
         m_GridView.AddNewRow();
         m_GridControl.Focus();
      }

      private void bnDelete_Click(object sender, EventArgs e)
      {
         Delete();
      }

      private void UpdateGrid()
      {
         // Both collections are cleared together so each item's image index matches its position
         // in the image list.
         m_ImageRepItemComboBox.Items.Clear();
         m_MultiPictureImageList.Images.Clear();

         int index = 0;
         foreach (var key in m_SymbolService.GetSymbolNameList())
         {
            // Empty names are skipped without advancing the index. Example: names "", a, b give a
            // index 0 and b index 1.
            if (string.IsNullOrEmpty(key))
            {
               continue;
            }

            m_MultiPictureImageList.Images.Add(m_SymbolService.GetThumbnail(key));
            m_ImageRepItemComboBox.Items.Add(new ImageComboBoxItem(key, key, index));
            ++index;
         }
      }

      /// <summary>
      /// Resolved from the service container on each access.
      /// </summary>
      private static IMessageBoxServiceIde MessageBoxService
      {
         get
         {
            return ServiceContainerCF.GetService<IMessageBoxServiceIde>();
         }
      }

      private SymbolInterval GetLastInterval()
      {
         // Reads the working list, which InitGrid always sets in the constructor; returns null
         // when the list is empty.
         return SymbolIntervals.Count == 0 ? null : SymbolIntervals[SymbolIntervals.Count - 1];
      }

      private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Wired to the image combo box's QueryPopUp, so its own drop-down list never opens;
         // symbols are chosen through the glyph button and the picker instead.
         e.Cancel = true;
      }

      private void OnListChanged(object sender, ListChangedEventArgs e)
      {
         // Only adds, deletes and item changes mark the editor dirty; other list notifications
         // leave the flag unchanged.
         switch (e.ListChangedType)
         {
            case ListChangedType.ItemAdded:
            case ListChangedType.ItemDeleted:
            case ListChangedType.ItemChanged:
               m_Dirty = true;
               break;
         }
      }

      private void ApplySymbolIntervals()
      {
         // Passes the symbol a new list object that holds the same interval items as the grid
         // list.
         var convertedValues = new SymbolIntervalList();
         foreach (var item in SymbolIntervals)
         {
            convertedValues.Add(item);
         }
         m_MultiSymbol.SetSymbolIntervals(convertedValues);
      }

      private void OnSelectedBindingIndexChanged(NonCommittingDataSourceSelectorViewModel viewModel)
      {
         m_Dirty = true;
         // Updates the converter already attached to the Value property, when it is an expression
         // converter, so it uses the newly entered expression name.
         var expressionConverter = m_DataCommandFacade.GetValueConverter(m_MultiSymbol, TargetPropertyName) as IExpressionConverter;
         if (expressionConverter != null)
         {
            expressionConverter.ExpressionName = m_Bindings.ExpressionName;
         }
      }

      #endregion

      private bool IsBindingActive
      {
         get
         {
            // The selector reports no binding through the shared NullBindingSourceDescription
            // instance.
            return m_Bindings.SelectedIBindingSourceDescription != NullBindingSourceDescription.Instance;
         }
      }

      private void UnregisterFromSymbolService()
      {
         if (m_SymbolService != null)
         {
            m_SymbolService.ItemsChanged -= SymbolService_ItemsChanged;
         }
      }

      private static void SetupDataSourceSelector(DataSourceSelector control)
      {
         // Each binding path names a property on the DataContext, the selector view model.
         System.Windows.Data.BindingOperations.SetBinding(control,
            System.Windows.Controls.ItemsControl.ItemsSourceProperty,
            new System.Windows.Data.Binding("DataSources"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            DataSourceSelector.EscapeKeyCommandProperty,
            new System.Windows.Data.Binding("CancelBindingCommand"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            System.Windows.Controls.Primitives.Selector.SelectedItemProperty,
            new System.Windows.Data.Binding("SelectedBindingSourceDescription"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            System.Windows.Controls.ComboBox.TextProperty,
            new System.Windows.Data.Binding("ExpressionName"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            DataSourceSelector.EnterKeyCommandProperty,
            new System.Windows.Data.Binding("ApplyBindingCommand"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            DataSourceSelector.ExpressionCommandProperty,
            new System.Windows.Data.Binding("ChooseBindingExpressionCommand"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            DataSourceSelector.IsUsingExpressionProperty,
            new System.Windows.Data.Binding("IsUsingExpression"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            DataSourceSelector.DropDownViewModelProperty,
            new System.Windows.Data.Binding("DropDownViewModel"));
         System.Windows.Data.BindingOperations.SetBinding(control,
            System.Windows.Controls.ComboBox.IsDropDownOpenProperty,
            new System.Windows.Data.Binding("IsDropDownOpen"));
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Detaches from the symbol service before disposing components, the observer and the
            // view model.
            UnregisterFromSymbolService();

            if (components != null)
            {
               components.Dispose();
            }

            m_BindingsObserver.UnregisterHandler(x => x.SelectedBindingSourceDescription);
            m_Bindings.Dispose();
         }
         base.Dispose(disposing);
      }

      event EventHandler IFinalizeClosing.SelectionDone
      {
         // Subscriptions to this event are accepted and ignored.
         add { }
         remove { }
      }

      void IFinalizeClosing.FinalizeClose()
      {
      }

      void IFinalizeClosing.FinalizeClose(DialogResult dialogResult)
      {
         // Other results leave the symbol unchanged, because all edits were made on the working
         // list.
         if (dialogResult == DialogResult.OK)
         {
            CommitChanges();
         }
      }

      void IUserControl.Apply()
      {
      }

      bool IUserControl.Valid
      {
         // Exposes the protected Valid check, which can set a column error and move row focus.
         get { return Valid; }
      }

      event EventHandler IUserControl.SelectionDone
      {
         // Forwards subscriptions to the grid's SelectionDone event.
         add { m_GridControl.SelectionDone += value; }
         remove { m_GridControl.SelectionDone -= value; }
      }

      void IUserControl.Cancel()
      {
      }

      /// <summary>
      /// Designer-built layout: the grid sits in a panel with the add and delete buttons, the
      /// selector host sits beside it, and the image column and the read-only expression column are
      /// both bound to CfgParameter.
      /// </summary>
      private void InitializeComponent()
      {
         components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiPictureEditorControl));
         this.m_SymbolNameColumn = new PeldevioGridColumn();
         this.m_SelectedSymbolNameEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
         this.m_ActiveColumn = new PeldevioGridColumn();
         this.m_ActiveColumnRepItem = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
         this.m_RepExpresionParameter = new PeldevioGridColumn();
         this.m_RepItemExpression = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.m_ProportionalColumn = new PeldevioGridColumn();
         this.m_ProportionalColumnRepItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
         this.m_MultiPictureImageList = new System.Windows.Forms.ImageList(components);
         this.bnDelete = new DevExpress.XtraEditors.SimpleButton();
         this.m_BindingSource = new System.Windows.Forms.BindingSource(components);
         this.bnAdd = new DevExpress.XtraEditors.SimpleButton();
         this.m_ImageComboBox = new PeldevioGridColumn();
         this.m_ImageRepItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
         this.m_GridControl = new PeldevioGridControl(components);
         this.m_GridView = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridCellSelectionView();
         this.m_RepItemPanel = new System.Windows.Forms.Panel();
         this.m_ElementHost = new System.Windows.Forms.Integration.ElementHost();
         ((System.ComponentModel.ISupportInitialize)(this.m_SelectedSymbolNameEditor)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ActiveColumnRepItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_RepItemExpression)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ProportionalColumnRepItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_BindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ImageRepItemComboBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_GridControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_GridView)).BeginInit();
         this.m_RepItemPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // m_SymbolNameColumn
         // 
         resources.ApplyResources(this.m_SymbolNameColumn, "m_SymbolNameColumn");
         this.m_SymbolNameColumn.ColumnEdit = this.m_SelectedSymbolNameEditor;
         this.m_SymbolNameColumn.CustomDataType = null;
         this.m_SymbolNameColumn.FieldName = "Value.SymbolName";
         this.m_SymbolNameColumn.Name = "m_SymbolNameColumn";
         // 
         // m_SelectedSymbolNameEditor
         // 
         resources.ApplyResources(this.m_SelectedSymbolNameEditor, "m_SelectedSymbolNameEditor");
         this.m_SelectedSymbolNameEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
         this.m_SelectedSymbolNameEditor.Name = "m_SelectedSymbolNameEditor";
         // 
         // m_ActiveColumn
         // 
         this.m_ActiveColumn.ColumnEdit = this.m_ActiveColumnRepItem;
         resources.ApplyResources(this.m_ActiveColumn, "m_ActiveColumn");
         this.m_ActiveColumn.CustomDataType = null;
         this.m_ActiveColumn.FieldName = "Value.Transparent";
         this.m_ActiveColumn.Name = "m_ActiveColumn";
         // 
         // m_ActiveColumnRepItem
         // 
         resources.ApplyResources(this.m_ActiveColumnRepItem, "m_ActiveColumnRepItem");
         this.m_ActiveColumnRepItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
         this.m_ActiveColumnRepItem.Name = "m_ActiveColumnRepItem";
         // 
         // m_RepExpresionParameter
         // 
         this.m_RepExpresionParameter.ColumnEdit = this.m_RepItemExpression;
         resources.ApplyResources(this.m_RepExpresionParameter, "m_RepExpresionParameter");
         this.m_RepExpresionParameter.CustomDataType = null;
         this.m_RepExpresionParameter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         this.m_RepExpresionParameter.FieldName = "CfgParameter";
         this.m_RepExpresionParameter.Name = "m_RepExpresionParameter";
         this.m_RepExpresionParameter.OptionsColumn.AllowEdit = false;
         this.m_RepExpresionParameter.OptionsColumn.ReadOnly = true;
         // 
         // m_RepItemExpression
         // 
         resources.ApplyResources(this.m_RepItemExpression, "m_RepItemExpression");
         this.m_RepItemExpression.Name = "m_RepItemExpression";
         this.m_RepItemExpression.ReadOnly = true;
         this.m_RepItemExpression.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.SymbolNameEditor_CustomDisplayText);
         // 
         // m_ProportionalColumn
         // 
         this.m_ProportionalColumn.ColumnEdit = this.m_ProportionalColumnRepItem;
         resources.ApplyResources(this.m_ProportionalColumn, "m_ProportionalColumn");
         this.m_ProportionalColumn.CustomDataType = null;
         this.m_ProportionalColumn.FieldName = "Value.PreserveAspectRatio";
         this.m_ProportionalColumn.Name = "m_ProportionalColumn";
         // 
         // m_ProportionalColumnRepItem
         // 
         resources.ApplyResources(this.m_ProportionalColumnRepItem, "m_ProportionalColumnRepItem");
         this.m_ProportionalColumnRepItem.Name = "m_ProportionalColumnRepItem";
         // 
         // m_MultiPictureImageList
         // 
         this.m_MultiPictureImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
         resources.ApplyResources(this.m_MultiPictureImageList, "m_MultiPictureImageList");
         this.m_MultiPictureImageList.TransparentColor = System.Drawing.Color.Transparent;
         // 
         // bnDelete
         // 
         resources.ApplyResources(this.bnDelete, "bnDelete");
         this.bnDelete.Name = "bnDelete";
         this.bnDelete.Click += new System.EventHandler(this.bnDelete_Click);
         // 
         // m_BindingSource
         // 
         this.m_BindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.NoopNewInterval_AddingNew);
         this.m_BindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.OnListChanged);
         // 
         // bnAdd
         // 
         resources.ApplyResources(this.bnAdd, "bnAdd");
         this.bnAdd.Name = "bnAdd";
         this.bnAdd.Click += new System.EventHandler(this.bnAdd_Click);
         // 
         // m_ImageComboBox
         // 
         resources.ApplyResources(this.m_ImageComboBox, "m_ImageComboBox");
         this.m_ImageComboBox.ColumnEdit = this.m_ImageRepItemComboBox;
         this.m_ImageComboBox.CustomDataType = null;
         this.m_ImageComboBox.FieldName = "CfgParameter";
         this.m_ImageComboBox.Name = "m_ImageComboBox";
         // 
         // m_ImageRepItemComboBox
         // 
         resources.ApplyResources(this.m_ImageRepItemComboBox, "m_ImageRepItemComboBox");
         this.m_ImageRepItemComboBox.ActionButtonIndex = 1;
         this.m_ImageRepItemComboBox.AllowNullInput = DefaultBoolean.False;
         this.m_ImageRepItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, HorzAlignment.Center, null, new KeyShortcut(Keys.None), Peldevio.ApplicationFramework.Resources.Texts.TextsIde.BrowseButtonText)});
         this.m_ImageRepItemComboBox.Name = "m_ImageRepItemComboBox";
         this.m_ImageRepItemComboBox.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.OnClosing);
         this.m_ImageRepItemComboBox.PopupSizeable = true;
         this.m_ImageRepItemComboBox.SmallImages = this.m_MultiPictureImageList;
         this.m_ImageRepItemComboBox.ButtonClick += new ButtonPressedEventHandler(this.SymbolNameEditor_ButtonClick);
         // 
         // m_GridControl
         // 
         resources.ApplyResources(this.m_GridControl, "m_GridControl");
         this.m_GridControl.AutoCommitAllRows = false;
         this.m_GridControl.DataSource = this.m_BindingSource;
         this.m_GridControl.EmbeddedNavigator.Name = "";
         this.m_GridControl.LookAndFeel.SkinName = "Money Twins";
         this.m_GridControl.LookAndFeel.UseDefaultLookAndFeel = false;
         this.m_GridControl.MainView = this.m_GridView;
         this.m_GridControl.Name = "m_GridControl";
         this.m_GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_ProportionalColumnRepItem,
            this.m_ActiveColumnRepItem,
            this.m_SelectedSymbolNameEditor,
            this.m_RepItemExpression,
            this.m_ImageRepItemComboBox});
         this.m_GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_GridView});
         // 
         // m_GridView
         // 
         this.m_GridView.AutoCommitAllRows = false;
         this.m_GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_ImageComboBox,
            this.m_ActiveColumn,
            this.m_SymbolNameColumn,
            this.m_ProportionalColumn,
            this.m_RepExpresionParameter});
         this.m_GridView.GridControl = this.m_GridControl;
         this.m_GridView.Name = "m_GridView";
         this.m_GridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnCustomRowUpdated);
         // 
         // m_RepItemPanel
         // 
         resources.ApplyResources(this.m_RepItemPanel, "m_RepItemPanel");
         this.m_RepItemPanel.Controls.Add(this.m_GridControl);
         this.m_RepItemPanel.Controls.Add(this.bnDelete);
         this.m_RepItemPanel.Controls.Add(this.bnAdd);
         this.m_RepItemPanel.Name = "m_RepItemPanel";
         // 
         // m_ElementHost
         // 
         resources.ApplyResources(this.m_ElementHost, "m_ElementHost");
         this.m_ElementHost.BackColor = System.Drawing.SystemColors.ControlDark;
         this.m_ElementHost.Name = "m_ElementHost";
         this.m_ElementHost.Child = null;
         // 
         // MultiPictureEditorControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.m_RepItemPanel);
         this.Controls.Add(this.m_ElementHost);
         this.Name = "MultiPictureEditorControl";
         ((System.ComponentModel.ISupportInitialize)(this.m_SelectedSymbolNameEditor)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ActiveColumnRepItem)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_RepItemExpression)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ProportionalColumnRepItem)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_BindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ImageRepItemComboBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_GridControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_GridView)).EndInit();
         this.m_RepItemPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   }
}
