/*
 * A WinForms editor control for a list of text intervals, each with Text, Start and End, that
 * belongs to a dependency property of a WPF target. It also hosts a WPF data source selector in an
 * ElementHost. The constructor builds the designer components and wires the list from
 * MultiTextBindingsAndResourceItemsManager into the grid through a BindingSource. It then sets up
 * the selector view model, allows grid editing only when a binding source is selected, and opens a
 * parent undo unit. Changes to the list, the expression name, the selected source or the text id
 * popup set a dirty flag. IFinalizeClosing.FinalizeClose(result) then commits those changes on OK
 * and reverts them otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Core.Controls.Api.Bindings.DataSources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Extensions;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.Features;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using Peldevio.ApplicationFramework.Controls.TextIdBrowser;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Binding = System.Windows.Data.Binding;
using DataSourceSelector = Peldevio.ApplicationFramework.Controls.Ribbon.Controls.DataSourceSelector;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// MultiLabelEditor starter class.
    /// </summary>
    public class MultiTextEditorControlBase : UserControl, IFinalizeClosing, IUserControl
    {
        protected DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_EndValueEditor;
        protected DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_StartValueEditor;
        protected DevExpress.XtraEditors.SimpleButton m_DeleteButton;
        /// <summary>
        /// Its DataSource is the manager's Texts list, set in InitGrid; its AddingNew and
        /// ListChanged handlers are attached in InitializeComponent.
        /// </summary>
        public BindingSource m_BindingSource;
        protected DevExpress.XtraEditors.SimpleButton m_AddButton;
        protected PeldevioGridControl m_GridControl;
        protected Panel m_GridPanel;
        protected ElementHost m_BindingSourceBrowserElementHost;
        protected DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit m_TextEditor;
        protected PeldevioGridCellSelectionView m_GridView;
        protected PeldevioGridColumn m_GridColumnText;
        protected PeldevioGridColumn m_GridColumnStartValue;
        protected PeldevioGridColumn m_GridColumnEndValue;

        #region Member variables

        private readonly IDataCommandFacade m_DataCommandFacade;

        private readonly MultiTextBindingsAndResourceItemsManager m_MultiTextManager;
        private const string ValueFieldName = "Value";
        /// <summary>
        /// Registered with the undo service on commit, or reverted on revert.
        /// </summary>
        private readonly UndoMultiText m_UndoMultiText;
        /// <summary>
        /// Opened in the constructor so that edits made while the control is open are grouped under
        /// one parent. Every path through FinalizeClose closes it, whether by commit, revert or a
        /// plain close.
        /// </summary>
        private readonly IParentUndoUnit m_ParentUndoUnit;
        private readonly DependencyObject m_Target;
        private readonly string m_TargetPropertyName;
        private readonly ITextIdProjectObserver m_TextIdProjectObserver;
        /// <summary>
        /// Holds the data source selection and expression name without applying them; CommitChanges
        /// performs the actual binding.
        /// </summary>
        private NonCommittingDataSourceSelectorViewModel m_DataSourceSelectorViewModel;
        private PropertyObserver<NonCommittingDataSourceSelectorViewModel> m_DataSourceSelectorViewModelObserver;
        /// <summary>
        /// Set by list changes, by a normal text id popup close and by view model changes. Cleared
        /// by CommitChanges and RevertChanges, which do nothing while it is false.
        /// </summary>
        private Boolean m_IsDirty;

        private System.ComponentModel.IContainer components;
        private MultiTextIdBrowserContainerEdit m_TextIdBrowserEdit;

        #endregion

        #region Constructor

        /// <summary>
        /// Resolves the data command facade from the service container and delegates to the main
        /// constructor.
        /// </summary>
        public MultiTextEditorControlBase(DependencyObject target, DependencyProperty dependencyProperty,
                                          String targetPropertyName)
            : this(
                ServiceContainerCF.GetService<IDataCommandFacade>(), target, dependencyProperty,
                targetPropertyName)
        {
        }

        /// <summary>
        /// The steps run in a fixed order. InitializeComponent creates the controls that the later
        /// steps use, and the selector view model must exist before InitGrid and HasDataSource read
        /// it.
        /// </summary>
        public MultiTextEditorControlBase(IDataCommandFacade dataCommandFacade, DependencyObject target,
                                          DependencyProperty dependencyProperty, String targetPropertyName)
        {
            // Only the facade is asserted; the target is used right away through GetService and
            // later casts.
            Assert.IsNotNull(dataCommandFacade, "");

            InitializeComponent();

            m_DataCommandFacade = dataCommandFacade;
            m_Target = target;
            // Must be created before InitGrid, which hands its Texts list to the binding source.
            m_MultiTextManager = new MultiTextBindingsAndResourceItemsManager(target, dependencyProperty);

            Core.Component.Api.Design.IPeldevioDesignerHost designHost =
                target.GetService<Core.Component.Api.Design.IPeldevioDesignerHost>();

            ((ColumnView) m_GridView).RowUpdated += OnGridViewRowUpdated;

            ((ColumnView) m_GridView).ValidateRow += OnGridViewValidateRow;

            m_GridView.DeletingRow += OnGridViewDeletingRow;

            m_TargetPropertyName = targetPropertyName;

            // Sets up the view model that HasDataSource depends on, so it must precede InitGrid
            // and the check below.
            InitDataSourceSelectorViewModel(m_TargetPropertyName);

            // InitGrid locks the grid when there is no data source, and the check below unlocks it
            // when there is one, so exactly one of the two applies.
            InitGrid();
            InitializeTexts();

            if (HasDataSource)
                EnableGridEditing();

            m_TextIdBrowserEdit.Init(target, dependencyProperty);
            m_TextIdBrowserEdit.GridControl = m_GridControl;
            // Disposed in DisposeResources.
            m_TextIdProjectObserver = new TextIdProjectObserver(m_TextIdBrowserEdit, m_GridColumnText, m_TextEditor, null);

            ((RepositoryItemPopupBase) m_TextIdBrowserEdit).CloseUp += OnTextIdBrowserCloseUp;

            // Opened before the UndoMultiText unit is created, so that unit belongs to this
            // parent.
            m_ParentUndoUnit = UndoService.OpenParentUndo(TextsIde.TextConfigureTexts);
            m_UndoMultiText = new UndoMultiText((FrameworkElement) target, dependencyProperty, designHost, false);
        }

        /// <summary>
        /// Delegates with an empty target property name.
        /// </summary>
        public MultiTextEditorControlBase(DependencyObject target, DependencyProperty dependencyProperty)
            : this(target, dependencyProperty, "")
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// The flag is cleared first, so a second call does nothing. The multi-text undo unit is
        /// registered before the parent undo is closed, so it falls inside the parent. The
        /// expression is updated next, and then the selected binding source description is bound to
        /// the target property; OrDefaultPropertyIfNull supplies the target's default property when
        /// the name is null.
        /// </summary>
        public void CommitChanges()
        {
            if (!m_IsDirty) return;
            m_IsDirty = false;

            UndoService.RegisterUndoUnit(m_UndoMultiText);
            UndoService.CloseParentUndo(m_ParentUndoUnit);

            UpdateExpression();

            this.m_DataCommandFacade.Bind(m_DataSourceSelectorViewModel.SelectedIBindingSourceDescription,
                          new BindingTargetDescription(m_Target, m_TargetPropertyName.OrDefaultPropertyIfNull(m_Target)),
                          null, true);
        }

        /// <summary>
        /// Changes the expression only when the target's current expression name differs from the
        /// one in the view model. The change is applied to the components currently chosen in the
        /// global selection service.
        /// </summary>
        private void UpdateExpression()
        {
            ExpressionHelper expressionHelper = new ExpressionHelper();
            if (expressionHelper.GetExpressionName(m_Target, m_TargetPropertyName) != m_DataSourceSelectorViewModel.ExpressionName)
            {
                IGlobalSelectionService srv = ServiceContainerCF.GetService<IGlobalSelectionService>();
                expressionHelper.ChangeExpression(m_Target, srv.GetSelectedComponents(), m_TargetPropertyName, m_DataSourceSelectorViewModel.ExpressionName);
            }
        }

        #endregion

        #region Methods & Properties

        protected DependencyObject Target
        {
            get { return m_Target; }
        }

        protected MultiTextBindingsAndResourceItemsManager MultiTextManager
        {
            get { return m_MultiTextManager; }
        }

        /// <summary>
        /// Locks editing when no source is selected, then shows the manager's Texts through the
        /// binding source.
        /// </summary>
        protected virtual void InitGrid()
        {
            if (!HasDataSource)
                DisableGridEditing();

            m_BindingSource.DataSource = m_MultiTextManager.Texts;
        }

        /// <summary>
        /// A new interval keeps the previous one's width and starts two past its end. For example,
        /// previous Start 0 and End 9 give Start 11 and End 11 + 9 = 20. When there is no previous
        /// interval, Start and End keep their defaults. Value starts as an empty string, and Owner
        /// is set only when the target is a FrameworkElement.
        /// </summary>
        protected virtual StringInterval CreateNewStringInterval(StringInterval previousInterval)
        {
            StringInterval interval = new StringInterval {Value = string.Empty};

            if (previousInterval != null)
            {
                interval.Start = previousInterval.End + 2;
                interval.End = interval.Start + (previousInterval.End - previousInterval.Start);
            }

            if (m_Target is FrameworkElement)
                interval.Owner = (FrameworkElement) m_Target;

            return interval;
        }

        /// <summary>
        /// Returns false while the selector drop-down is open, a grid cell is being edited or the
        /// selector host has focus. If rows exist but no data source is selected, it also shows an
        /// information box and returns false. An empty list passes even without a source.
        /// </summary>
        protected virtual Boolean Valid
        {
            get
            {
                if (m_DataSourceSelectorViewModel.IsDropDownOpen || m_GridView.IsEditing)
                    return false;

                if (m_BindingSourceBrowserElementHost.ContainsFocus)
                    return false;

                if (m_BindingSource.Count > 0)
                {
                    if (!HasDataSource)
                    {
                        MessageBoxService.Show(TextsIde.MultiSymbolEditorControlNoTag, TextsIde.MultiSymbolEditorControlNoTagTitle,
                                 PeldevioMessageBoxButtons.Ok, PeldevioMessageBoxIcon.Information, PeldevioDialogResult.None);
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// The view model reads the property name through the GetTargetPropertyName callback. It
        /// receives the target as its only and primary target, then takes its selection and
        /// expression name from that target. The property observer is registered only after these
        /// initial values are set, so the setup itself does not mark the control dirty.
        /// </summary>
        private void InitDataSourceSelectorViewModel(String targetPropertyName)
        {
            m_DataSourceSelectorViewModel =
                new NonCommittingDataSourceSelectorViewModel(
                    new ActiveDesignerDataSourcesObserver(),
                    GetTargetPropertyName);

            // The drop-down width is taken from the host's width.
            m_DataSourceSelectorViewModel.DropDownWidth = m_BindingSourceBrowserElementHost.Width;

            DataSourceSelector view = new DataSourceSelector
                                      {
                                          DisplayMemberPath = nameof(IBindingSourceDescription.Name)
                                      };
            m_BindingSourceBrowserElementHost.BackColorTransparent = true;

            SetupBindings(view);

            m_DataSourceSelectorViewModel.UpdateTargets(new DependencyObject[] { this.m_Target }, this.m_Target);
            m_DataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
            m_DataSourceSelectorViewModel.ExpressionName = new ExpressionHelper().GetExpressionName(m_Target, targetPropertyName);

            m_DataSourceSelectorViewModelObserver = new PropertyObserver<NonCommittingDataSourceSelectorViewModel>(m_DataSourceSelectorViewModel)
                .RegisterHandler(viewModel => viewModel.ExpressionName,
                                 OnExpressionNameChanged)
                .RegisterHandler(viewModel => viewModel.SelectedBindingSourceDescription,
                                 OnSelectedBindingSourceDescriptionChanged);

            // The view goes into the host and then gets the view model as DataContext; the path
            // bindings from SetupBindings resolve against that context.
            m_BindingSourceBrowserElementHost.Child = view;
            view.DataContext = this.m_DataSourceSelectorViewModel;
        }

        /// <summary>
        /// Attaches the BeforeLeaveRow guard and makes all three columns read-only. AllowNew is set
        /// to false so the binding source cannot add rows.
        /// </summary>
        private void DisableGridEditing()
        {
            ((ColumnView) m_GridControl.GridView).BeforeLeaveRow += this.OnGridViewBeforeLeaveRow;

            GridColumn[] columns = new GridColumn[]
                                   {
                                       m_GridColumnText,
                                       m_GridColumnStartValue,
                                       m_GridColumnEndValue
                                   };

            for (int i = 0; i < columns.Length; ++i)
            {
                GridColumn column = columns[i];
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
            }

            m_BindingSource.AllowNew = false;
        }

        /// <summary>
        /// Reverses DisableGridEditing. It is safe to call repeatedly or when the guard was never
        /// attached, because removing a delegate that is not subscribed has no effect.
        /// </summary>
        private void EnableGridEditing()
        {
            ((ColumnView) m_GridControl.GridView).BeforeLeaveRow -= this.OnGridViewBeforeLeaveRow;

            GridColumn[] columns = new GridColumn[]
                                   {
                                       m_GridColumnText,
                                       m_GridColumnStartValue,
                                       m_GridColumnEndValue
                                   };

            for (int i = 0; i < columns.Length; ++i)
            {
                GridColumn column = columns[i];
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.ReadOnly = false;
            }

            m_BindingSource.AllowNew = true;
        }

        /// <summary>
        /// Returns null for an empty list, which makes CreateNewStringInterval use default bounds;
        /// otherwise it casts the last item to StringInterval.
        /// </summary>
        private StringInterval GetLastStringInterval()
        {
            if (this.m_MultiTextManager.Texts.Count == 0) return null;
            return ((StringInterval) this.m_MultiTextManager.Texts[this.m_MultiTextManager.Texts.Count - 1]);
        }

        /// <summary>
        /// Undoes in this order: first the multi-text unit is reverted, then the parent unit is
        /// undone and closed without committing.
        /// </summary>
        private void RevertChanges()
        {
            if (!m_IsDirty) return;
            m_IsDirty = false;

            this.m_UndoMultiText.Revert();
            this.m_ParentUndoUnit.Undo();
            this.m_ParentUndoUnit.Close(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Looked up from the target each time it is read.
        /// </summary>
        private IUndoService UndoService
        {
            get { return this.m_Target.GetService<IUndoService>(); }
        }

        private static IMessageBoxServiceIde MessageBoxService
        {
            get { return ServiceContainerCF.GetService<IMessageBoxServiceIde>(); }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// The view model is disposed and set to null, so a repeated call skips it.
        /// </summary>
        private void DisposeResources()
        {
            this.m_TextIdProjectObserver.Dispose();
            if (this.m_DataSourceSelectorViewModel != null)
            {
                this.m_DataSourceSelectorViewModel.Dispose();
                this.m_DataSourceSelectorViewModel = null;
            }

            if (this.m_DataSourceSelectorViewModelObserver != null)
            {
                this.m_DataSourceSelectorViewModelObserver
                    .UnregisterHandler(viewModel => viewModel.SelectedBindingSourceDescription);
            }

            this.m_MultiTextManager?.Dispose();
        }

        /// <summary>
        /// Managed resources and the designer container are released only when disposing is true.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                DisposeResources();
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Each binding uses a property path relative to the DataContext, which is assigned later.
        /// The names must match the view model's properties.
        /// </summary>
        protected static void SetupBindings(DataSourceSelector view)
        {
            BindingOperations.SetBinding(view, System.Windows.Controls.ItemsControl.ItemsSourceProperty, new Binding("DataSources"));
            BindingOperations.SetBinding(view, System.Windows.Controls.ComboBox.IsDropDownOpenProperty,
                                         new Binding("IsDropDownOpen"));
            BindingOperations.SetBinding(view, DataSourceSelector.DropDownViewModelProperty,
                                         new Binding("DropDownViewModel"));
            BindingOperations.SetBinding(view, DataSourceSelector.EnterKeyCommandProperty,
                                         new Binding("EnterKeyCommand"));
            BindingOperations.SetBinding(view, DataSourceSelector.EscapeKeyCommandProperty,
                                         new Binding("EscapeKeyCommand"));
            BindingOperations.SetBinding(view, System.Windows.Controls.ComboBox.TextProperty, new Binding("ExpressionName"));
            BindingOperations.SetBinding(view, DataSourceSelector.ExpressionCommandProperty,
                                         new Binding("ExpressionCommand"));
            BindingOperations.SetBinding(view, DataSourceSelector.IsUsingExpressionProperty,
                                         new Binding("IsUsingExpression"));
            BindingOperations.SetBinding(view, Selector.SelectedItemProperty, new Binding("SelectedItem"));
        }

        /// <summary>
        /// Virtual hooks that the constructor attaches to the grid view events; by default they do
        /// nothing.
        /// </summary>
        protected virtual void OnGridViewValidateRow(object sender, ValidateRowEventArgs e) { }
        protected virtual void OnGridViewDeletingRow(object sender, CancelEventArgs e) { }
        protected virtual void OnGridViewRowUpdated(object sender, RowObjectEventArgs e) { }

        /// <summary>
        /// Compares against the NullBindingSourceDescription singleton, which stands for "no source
        /// selected".
        /// </summary>
        private Boolean HasDataSource
        {
            get { return m_DataSourceSelectorViewModel.SelectedIBindingSourceDescription != NullBindingSourceDescription.Instance; }
        }

        /// <summary>
        /// Keeps the focus on the current row while no data source is selected.
        /// </summary>
        private void OnGridViewBeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (!HasDataSource)
                e.Allow = false;
        }

        protected virtual void InitializeTexts() { }

        /// <summary>
        /// Does nothing when the manager has no Texts list.
        /// </summary>
        protected virtual void ClearTexts()
        {
            if (m_MultiTextManager.Texts == null)
                return;

            m_MultiTextManager.Texts.Clear();
        }

        /// <summary>
        /// Supplies every new row, whether it comes from the Add button or the grid, with bounds
        /// that follow the last interval.
        /// </summary>
        private void OnBindingSourceAddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = CreateNewStringInterval(GetLastStringInterval());
        }

        /// <summary>
        /// Only additions, deletions and item changes set the dirty flag; resets and moves do not.
        /// </summary>
        private void OnBindingSourceListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemChanged:
                    m_IsDirty = true;
                    break;
            }
        }

        /// <summary>
        /// The new row comes from the binding source's AddingNew, so it follows the last interval.
        /// </summary>
        private void OnAddButtonClick(object sender, EventArgs e)
        {
            m_GridView.AddRow();
        }

        /// <summary>
        /// Deleted rows raise ItemDeleted on the binding source, which marks the control dirty.
        /// </summary>
        private void OnDeleteButtonClick(object sender, EventArgs e)
        {
            m_GridControl.DeleteSelectedRows();
        }

        /// <summary>
        /// Only a Normal close counts as an edit; a cancelled popup leaves the flag alone.
        /// </summary>
        private void OnTextIdBrowserCloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal)
                return;

            m_IsDirty = true;
        }

        #region IFinalizeClosing Members

        /// <summary>
        /// The accessors are empty, so handlers are never stored and the event is never raised.
        /// </summary>
        event EventHandler IFinalizeClosing.SelectionDone
        {
            add { }
            remove { }
        }

        void IFinalizeClosing.FinalizeClose() { }

        /// <summary>
        /// The manager is disposed and ListChanged is detached before commit or revert. When
        /// nothing changed, the parent undo is just closed. Otherwise OK commits, and any other
        /// result reverts.
        /// </summary>
        void IFinalizeClosing.FinalizeClose(DialogResult result)
        {
            if (m_MultiTextManager != null)
                m_MultiTextManager.Dispose();
            m_BindingSource.ListChanged -= OnBindingSourceListChanged;

            if (!m_IsDirty)
            {
                m_ParentUndoUnit.Close(false);
            }
            else
            {
                if (result == DialogResult.OK)
                    CommitChanges();
                else
                    RevertChanges();
            }
        }

        #endregion

        #region IUserControls Members

        void IUserControl.Apply() { }

        /// <summary>
        /// Uses Valid, which may show a message box when rows exist without a data source.
        /// </summary>
        bool IUserControl.Valid
        {
            get { return Valid; }
        }

        event EventHandler IUserControl.SelectionDone
        {
            add { }
            remove { }
        }

        void IUserControl.Cancel() { }

        #endregion

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (MultiLabelEditorControl));
            this.m_EndValueEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.m_StartValueEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.m_DeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.m_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_AddButton = new DevExpress.XtraEditors.SimpleButton();
            this.m_TextEditor = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.m_GridControl = new PeldevioGridControl(this.components);
            this.m_GridPanel = new System.Windows.Forms.Panel();
            this.m_BindingSourceBrowserElementHost = new System.Windows.Forms.Integration.ElementHost();
            this.m_GridView = new PeldevioGridCellSelectionView();
            this.m_GridColumnText = new PeldevioGridColumn();
            this.m_GridColumnStartValue = new PeldevioGridColumn();
            this.m_GridColumnEndValue = new PeldevioGridColumn();
            this.m_TextIdBrowserEdit = new TextIdBrowser.MultiTextIdBrowserContainerEdit();
            ((System.ComponentModel.ISupportInitialize) (this.m_EndValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_StartValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_TextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_TextIdBrowserEdit)).BeginInit();
            this.m_GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.m_GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_EndValueEditor
            // 
            resources.ApplyResources(this.m_EndValueEditor, "m_EndValueEditor");
            this.m_EndValueEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                   {
                                                       new DevExpress.XtraEditors.Controls.EditorButton()
                                                   });
            this.m_EndValueEditor.Name = "m_EndValueEditor";
            // 
            // m_StartValueEditor
            // 
            resources.ApplyResources(this.m_StartValueEditor, "m_StartValueEditor");
            this.m_StartValueEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                     {
                                                         new DevExpress.XtraEditors.Controls.EditorButton()
                                                     });
            this.m_StartValueEditor.Name = "m_StartValueEditor";
            // 
            // m_DeleteButton
            // 
            resources.ApplyResources(this.m_DeleteButton, "m_DeleteButton");
            this.m_DeleteButton.Name = "m_DeleteButton";
            this.m_DeleteButton.Click += OnDeleteButtonClick;
            // 
            // m_BindingSource
            // 
            this.m_BindingSource.AddingNew += this.OnBindingSourceAddingNew;
            this.m_BindingSource.ListChanged += this.OnBindingSourceListChanged;
            // 
            // m_AddButton
            // 
            resources.ApplyResources(this.m_AddButton, "m_AddButton");
            this.m_AddButton.Name = "m_AddButton";
            this.m_AddButton.Click += OnAddButtonClick;
            // 
            // m_TextEditor
            // 
            this.m_TextEditor.Name = "m_TextEditor";
            this.m_TextEditor.AcceptsReturn = false;
            this.m_TextEditor.LinesCount = 1;
            this.m_TextEditor.WordWrap = false;
            this.m_TextEditor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // m_GridControl
            // 
            resources.ApplyResources(this.m_GridControl, "m_GridControl");
            this.m_GridControl.AutoCommitAllRows = false;
            this.m_GridControl.DataSource = this.m_BindingSource;
            this.m_GridControl.EmbeddedNavigator.Name = "";
            this.m_GridControl.LookAndFeel.SkinName = "DevExpressDark";
            this.m_GridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_GridControl.MainView = this.m_GridView;
            this.m_GridControl.Name = "m_GridControl";
            this.m_GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
                                                        {
                                                            this.m_StartValueEditor,
                                                            this.m_EndValueEditor,
                                                            this.m_TextEditor,
                                                            this.m_TextIdBrowserEdit
                                                        });
            this.m_GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m_GridView });
            // 
            // m_TextIdBrowserEdit
            // 
            resources.ApplyResources(this.m_TextIdBrowserEdit, "m_TextIdBrowserEdit");
            this.m_TextIdBrowserEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                      {
                                          new DevExpress.XtraEditors.Controls.EditorButton(
                                              DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                                      });
            this.m_TextIdBrowserEdit.Name = "m_TextIdBrowserEdit";
            // 
            // m_GridPanel
            // 
            resources.ApplyResources(this.m_GridPanel, "m_GridPanel");
            this.m_GridPanel.Controls.Add(this.m_GridControl);
            this.m_GridPanel.Controls.Add(this.m_DeleteButton);
            this.m_GridPanel.Controls.Add(this.m_AddButton);
            this.m_GridPanel.Name = "m_GridPanel";
            // 
            // m_BindingSourceBrowserElementHost
            // 
            resources.ApplyResources(this.m_BindingSourceBrowserElementHost, "m_BindingSourceBrowserElementHost");
            this.m_BindingSourceBrowserElementHost.BackColor = System.Drawing.SystemColors.ControlDark;
            this.m_BindingSourceBrowserElementHost.Name = "m_BindingSourceBrowserElementHost";
            this.m_BindingSourceBrowserElementHost.Child = null;
            // 
            // m_GridView
            // 
            this.m_GridView.AutoCommitAllRows = false;
            this.m_GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                                             {
                                                 this.m_GridColumnText,
                                                 this.m_GridColumnStartValue,
                                                 this.m_GridColumnEndValue
                                             });
            this.m_GridView.FireSelectionDoneOnDoubleClick = false;
            this.m_GridView.GridControl = this.m_GridControl;
            this.m_GridView.Name = "m_GridView";
            this.m_GridView.OptionsView.RowAutoHeight = true;
            // 
            // m_GridColumnText
            // 
            resources.ApplyResources(this.m_GridColumnText, "m_GridColumnText");
            this.m_GridColumnText.ColumnEdit = this.m_TextEditor;
            this.m_GridColumnText.CustomDataType = null;
            this.m_GridColumnText.FieldName = "Text";
            this.m_GridColumnText.Name = "m_GridColumnText";
            // 
            // m_GridColumnStartValue
            // 
            resources.ApplyResources(this.m_GridColumnStartValue, "m_GridColumnStartValue");
            this.m_GridColumnStartValue.ColumnEdit = this.m_StartValueEditor;
            this.m_GridColumnStartValue.CustomDataType = null;
            this.m_GridColumnStartValue.FieldName = "Start";
            this.m_GridColumnStartValue.Name = "m_GridColumnStartValue";
            // 
            // m_GridColumnEndValue
            // 
            resources.ApplyResources(this.m_GridColumnEndValue, "m_GridColumnEndValue");
            this.m_GridColumnEndValue.ColumnEdit = this.m_EndValueEditor;
            this.m_GridColumnEndValue.CustomDataType = null;
            this.m_GridColumnEndValue.FieldName = "End";
            this.m_GridColumnEndValue.Name = "m_GridColumnEndValue";
            // 
            // MultiLabelEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_GridPanel);
            this.Controls.Add(this.m_BindingSourceBrowserElementHost);
            this.Name = "MultiLabelEditorControl";
            ((System.ComponentModel.ISupportInitialize) (this.m_EndValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_StartValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_TextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.m_TextIdBrowserEdit)).EndInit();
            this.m_GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.m_GridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Data source selector callbacks

        /// <summary>
        /// Passed to the view model so it reads the target property name on demand.
        /// </summary>
        private string GetTargetPropertyName()
        {
            return this.m_TargetPropertyName;
        }

        /// <summary>
        /// Editing the expression name counts as an unsaved change.
        /// </summary>
        private void OnExpressionNameChanged(NonCommittingDataSourceSelectorViewModel viewModel)
        {
            this.m_IsDirty = true;
        }

        /// <summary>
        /// Choosing a source marks the control dirty and unlocks the grid. Choosing no source does
        /// not lock it again here.
        /// </summary>
        private void OnSelectedBindingSourceDescriptionChanged(NonCommittingDataSourceSelectorViewModel viewModel)
        {
            this.m_IsDirty = true;
            if (HasDataSource)
                EnableGridEditing();
        }
        #endregion
    }
}
