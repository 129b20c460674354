using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Peldevio.ApplicationFramework.Controls.Designer.Resources.Colors;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Utilities;
using Core.Api.Service;
using Control = System.Windows.Forms.Control;
using UserControl = System.Windows.Forms.UserControl;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    /// <summary>
    /// A user control hosting the buttons and settings around the data grid of a designer.
    /// </summary>
    public partial class DesignerViewControl : UserControl, IDesignerViewControl
    {
        #region private constants / variables

        private const string IdentifierKey = "Name";
        private readonly ILazy<IEventBrokerService> _eventBrokerService;
        private bool _showImportExportButtons;
        private bool _showDesignerTabControl;
        private bool _showSettingsButton;
        private bool _showAddButton;
        private bool _showDeleteButton;
        private bool _showExtraButton;
        private bool _showSelectionButtonVisible;
        private bool _showCrossReferenceButton;
        private bool _showSyncButton;
        private bool _showFilterText;
        private bool _showCopyButton;
        private bool _showAuditTrailButtons;
        private readonly string _identifier;
        private readonly ILazy<IProtectableItemServiceIde> _protectableItemServiceIde;
        private IDisposable _commitChanges;

        #endregion private constants / variables

        #region public events

        /// <summary>
        /// Occurs when the property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event that fires, when a user clicks on the settings button.
        /// </summary>
        public event EventHandler SettingButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the extra button.
        /// </summary>
        public event EventHandler ExtraButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the Import button.
        /// </summary>
        public event EventHandler ImportButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the Export button.
        /// </summary>
        public event EventHandler ExportButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the CrossReference button.
        /// </summary>
        public event EventHandler CrossReferenceButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the Sync button.
        /// </summary>
        public event EventHandler SyncButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the CreateDataSeries button.
        /// </summary>
        public event EventHandler CreateSeriesButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the remove unused tags button.
        /// </summary>
        public event EventHandler RemoveUnusedTagsClick;

        /// <summary>
        /// Event that fires, when a user clicks on the select all button.
        /// </summary>
        public event EventHandler SelectAllButtonClick;

        /// <summary>
        /// Event that fires, when a user clicks on the deselect all button.
        /// </summary>
        public event EventHandler DeselectAllButtonClick;

        /// <summary>
        /// Event that fires, when DesignerViewControl part visibility changes.
        /// </summary>
        public event EventHandler<DesignerViewControlPartVisibilityEventArgs> DesignerViewControlPartVisibilityChanged;

        /// <summary>
        /// Event that fires before new row was added.
        /// </summary>
        public event CancelEventHandler AddingNew;

        /// <summary>
        /// Event that fires, when user clicks on the copy item button.
        /// </summary>
        public event Action<HandleCopyItemArgs> HandleCopyItem;

        #endregion public events

        #region public properties

        /// <summary>
        /// Get or sets identifier of the designer view control.
        /// </summary>
        public string Identifier
        {
            get { return _identifier; }
        }

        /// <summary>
        /// Gets or sets grid control.
        /// </summary>
        public GridControl GridControl { get; set; }

        /// <summary>
        /// Gets or sets add button.
        /// </summary>
        public DropDownButton AddButton
        {
            get { return _addButton; }
            private set { _addButton = value; }
        }

        /// <summary>
        /// Gets or sets add button popup menu.
        /// </summary>
        public PopupMenu AddButtonPopupMenu
        {
            get { return _addButtonPopupMenu; }
            private set { _addButtonPopupMenu = value; }
        }

        /// <summary>
        /// Gets or sets add button bar manager.
        /// </summary>
        public BarManager AddButtonBarManager
        {
            get { return _addButtonBarManager; }
            private set { _addButtonBarManager = value; }
        }

        /// <summary>
        /// Gets or sets delete button.
        /// </summary>
        public DropDownButton DeleteButton
        {
            get { return _deleteButton; }
            private set { _deleteButton = value; }
        }

        /// <summary>
        /// Gets or sets delete button popup menu.
        /// </summary>
        public PopupMenu DeleteButtonPopupMenu
        {
            get { return _deleteButtonPopupMenu; }
            private set { _deleteButtonPopupMenu = value; }
        }

        /// <summary>
        /// Gets or sets delete button bar manager.
        /// </summary>
        public BarManager DeleteButtonBarManager
        {
            get { return _deleteButtonBarManager; }
            private set { _deleteButtonBarManager = value; }
        }

        /// <summary>
        /// Gets or sets import button popup menu.
        /// </summary>
        public PopupMenu ImportButtonPopupMenu
        {
            get { return _importButtonPopupMenu; }
            private set { _importButtonPopupMenu = value; }
        }

        /// <summary>
        /// Gets or sets import button bar manager.
        /// </summary>
        public BarManager ImportButtonBarManager
        {
            get { return _importButtonBarManager; }
            private set { _importButtonBarManager = value; }
        }

        /// <summary>
        /// Gets or sets show selection button popup menu.
        /// </summary>
        public PopupMenu ShowSelectionButtonPopupMenu
        {
            get { return _showSelectionButtonPopupMenu; }
            private set { _showSelectionButtonPopupMenu = value; }
        }

        /// <summary>
        /// Gets or sets show selection button bar manager.
        /// </summary>
        public BarManager ShowSelectionButtonBarManager
        {
            get { return _showSelectionButtonBarManager; }
            private set { _showSelectionButtonBarManager = value; }
        }

        /// <summary>
        /// Gets or sets filter text box.
        /// </summary>
        public TextEdit FilterTextBox { get { return _filterFilterTextEdit; } }

        /// <summary>
        /// Gets or sets settings button.
        /// </summary>
        public SimpleButton SettingsButton
        {
            get { return _settingsButton; }
            private set { _settingsButton = value; }
        }

        /// <summary>
        /// Gets or sets extra button.
        /// </summary>
        public SimpleButton ExtraButton
        {
            get { return _extraButton; }
            private set { _extraButton = value; }
        }

        /// <summary>
        /// Gets or sets import button.
        /// </summary>
        public DropDownButton ImportButton
        {
            get { return _importButton; }
            private set { _importButton = value; }
        }

        /// <summary>
        /// Gets or sets export button.
        /// </summary>
        public BarButtonItem ExportButton
        {
            get { return _exportMenuCmd; }
            private set { _exportMenuCmd = value; }
        }

        /// <summary>
        /// Gets or sets cross reference button.
        /// </summary>
        public SimpleButton CrossReferenceButton
        {
            get { return _crossReferenceButton; }
            private set { _crossReferenceButton = value; }
        }

        /// <summary>
        /// Gets or sets sync button.
        /// </summary>
        public SimpleButton SyncButton
        {
            get { return _syncButton; }
            private set { _syncButton = value; }
        }

        /// <summary>
        /// Gets or sets select all button.
        /// </summary>
        public SimpleButton SelectAllButton
        {
            get { return _selectAllButton; }
            private set { _selectAllButton = value; }
        }

        /// <summary>
        /// Gets or sets deselect all button.
        /// </summary>
        public SimpleButton DeselectAllButton
        {
            get { return _deselectAllButton; }
            private set { _deselectAllButton = value; }
        }

        /// <summary>
        /// Gets or sets the circular logging radio button.
        /// </summary>
        public RadioButton CircularLoggingRadioButton
        {
            get { return _circularLoggingRadioButton; }
            private set { _circularLoggingRadioButton = value; }
        }

        /// <summary>
        /// Gets or sets the FDA radio button.
        /// </summary>
        public RadioButton FdaRadioButton
        {
            get { return _fdaRadioButton; }
            private set { _fdaRadioButton = value; }
        }

        /// <summary>
        /// Gets or sets the max size label.
        /// </summary>
        public System.Windows.Forms.Label MaxSizeLabel
        {
            get { return _maxSizeLabel; }
            private set { _maxSizeLabel = value; }
        }

        /// <summary>
        /// Gets or sets the max size unit label.
        /// </summary>
        public System.Windows.Forms.Label MaxSizeUnitLabel
        {
            get { return _maxSizeUnitLabel; }
            private set { _maxSizeUnitLabel = value; }
        }

        /// <summary>
        /// Gets or sets the max size text box.
        /// </summary>
        public System.Windows.Forms.TextBox MaxSizeTextBox
        {
            get { return _maxSizeTextBox; }
            private set { _maxSizeTextBox = value; }
        }

        /// <summary>
        /// Gets a reference to the design surface's <see cref="IDesignerHost"/>.
        /// </summary>
        protected IDesignerHost DesignerHost => DesignerBase == null ? null : (DesignerBase).DesignerHost;

        /// <summary>
        /// Gets or sets the DesignerSerializationManager
        /// </summary>
        public DesignerViewSerializationManager DesignerViewSerializationManager { get; set; }

        /// <summary>
        /// Gets BindingSource of DesignerViewControl.
        /// </summary>
        public BindingSource BindingSource
        {
            get { return GridView.DataSource as BindingSource; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Selection button should be shown
        /// in designerviewcontrol.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowSelectionButton
        {
            get { return _showSelectionButtonVisible; }
            set
            {
                _showSelectionButtonVisible = value;
                if (_showSelectionButtonPanel != null)
                    _showSelectionButtonPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether settings button should be shown
        /// in designerviewcontrol.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowSettingsButton
        {
            get { return _showSettingsButton; }
            set
            {
                _showSettingsButton = value;
                if (_showSettingsButtonPanel != null)
                    _showSettingsButtonPanel.Visible = value;

                if (_settingsButton != null)
                    _settingsButton.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether delete button should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowDeleteButton
        {
            get { return _showDeleteButton; }
            set
            {
                _showDeleteButton = value;
                if (_showDeleteButtonPanel != null)
                    _showDeleteButtonPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether extra button should be shown in the
        /// tabcontrol settingspanel.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowExtraButton
        {
            get { return _showExtraButton; }
            set
            {
                _showExtraButton = value;
                if (_showExtraButtonPanel != null)
                    _showExtraButtonPanel.Visible = value;

                if (_extraButton != null)
                    _extraButton.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether add button should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowAddButton
        {
            get { return _showAddButton; }
            set
            {
                _showAddButton = value;
                if (_showAddButtonPanel != null)
                    _showAddButtonPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether tabcontrol should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowDesignerTabControl
        {
            get { return _showDesignerTabControl; }
            set
            {
                _showDesignerTabControl = value;

                _panelBottom.Visible = value;
                showFilterRowMenutItem.Checked = value;

                SaveVisibilityProperty("ShowDesignerViewControleSettings", value);

                FirePartVisibilityChanged(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the import export buttons should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowImportExportButtons
        {
            get { return _showImportExportButtons; }
            set
            {
                _showImportExportButtons = value;

                if (_showImportExportButtonPanel != null)
                    _showImportExportButtonPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the cross reference button should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCrossReferenceButton
        {
            get { return _showCrossReferenceButton; }
            set
            {
                _showCrossReferenceButton = value;

                if (_crossReferenceButtonPanel != null)
                    _crossReferenceButtonPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the sync button should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowSyncButton
        {
            get { return _showSyncButton; }
            set
            {
                _showSyncButton = value;

                if (_syncButtonPanel != null)
                    _syncButtonPanel.Visible = value;

                if (_showSyncButton)
                    _syncButton.Enabled = value;

                SetButtonVisibilities();
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the audit trail buttons should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowAuditTrailButtons
        {
            get { return _showAuditTrailButtons; }
            set
            {
                _showAuditTrailButtons = value;

                if (_auditTrailButtonsPanel != null)
                    _auditTrailButtonsPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the filter text box should be shown in
        /// designerviewcontrol.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowFilterText
        {
            get { return _showFilterText; }
            set
            {
                _showFilterText = value;

                if (_filterTextPanel != null)
                    _filterTextPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the copy button should be shown or not.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCopyButton
        {
            get { return _showCopyButton; }
            set
            {
                _showCopyButton = value;

                if (_copyButtonPanel != null)
                    _copyButtonPanel.Visible = value;

                SetButtonVisibilities();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Create series item should be shown in the context menu.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCreateSeriesInContextMenu { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Remove unused tags item should be shown in the context menu.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowRemoveUnusedTagsInContextMenu { get; set; }

        public IDesignerBase DesignerBase { get; set; }

        /// <summary>
        /// Gets or sets the field names of the columns that are searched by the filter text.
        /// </summary>
        public IEnumerable<string> FilteringActivatedColumns { get; set; }

        Control IDesignerViewControl.Parent
        {
            get { return Parent; }
        }

        #endregion public properties

        #region constructor / destructor

        /// <summary>
        /// Constructor for Peldevio Designer View Control
        /// </summary>
        /// <param name="identifier">Used for identifying the DesignerViewControl.</param>
        /// <param name="setInitialButtonStatesAction">An action which is used for setting initial button states, called when designer view gets focus.</param>
        public DesignerViewControl(string identifier, Action<IDesignerViewControl> setInitialButtonStatesAction)
            : this(identifier, setInitialButtonStatesAction, ServiceContainerCF.GetServiceLazy<IEventBrokerService>())
        {
        }

        /// <summary>
        /// Constructor for Peldevio Designer View Control
        /// </summary>
        /// <param name="identifier">Used for identifying the DesignerViewControl.</param>
        /// <param name="setInitialButtonStatesAction">An action which is used for setting initial button states, called when designer view gets focus.</param>
        /// <param name="eventBrokerService">The eventbroker service which is used for event handling.</param>
        public DesignerViewControl(string identifier, Action<IDesignerViewControl> setInitialButtonStatesAction, ILazy<IEventBrokerService> eventBrokerService)
            : this(identifier, setInitialButtonStatesAction, ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>(), ServiceContainerCF.GetServiceLazy<IDesignerViewControlService>(), eventBrokerService)
        {
        }

        /// <summary>
        /// Constructor for Peldevio Designer View Control
        /// </summary>
        /// <param name="identifier">Used for identifying the DesignerViewControl.</param>
        /// <param name="setInitialButtonStatesAction">An action which is used for setting initial button states, called when designer view gets focus.</param>
        /// <param name="protectableItemServiceIde">The protectable item service to use for pro version checking in the ctor.</param>
        /// <param name="designerViewControlService">The designer view control service to use for the specific DVC registration of settings.</param>
        /// <param name="eventBrokerService">The eventbroker service which is used for event handling.</param>
        public DesignerViewControl(string identifier, Action<IDesignerViewControl> setInitialButtonStatesAction, ILazy<IProtectableItemServiceIde> protectableItemServiceIde, ILazy<IDesignerViewControlService> designerViewControlService, ILazy<IEventBrokerService> eventBrokerService)
        {
            // These calls change the DevExpress look-and-feel and window settings for the whole
            // application, not just this control, and they run again every time an instance is
            // constructed.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.WXI);
            WindowsFormsSettings.AllowRoundedWindowCorners = DefaultBoolean.True;
            WindowsFormsSettings.CompactUIMode = DefaultBoolean.False;

            // The identifier is kept only for the Identifier property. Persisted settings are
            // keyed by PropertyKeyPrefix instead, which uses the designer type and the control
            // Name.
            _identifier = identifier;
            _protectableItemServiceIde = protectableItemServiceIde;

            // Registration
            designerViewControlService.Value.ReplaceSetButtonStatesAction(identifier, setInitialButtonStatesAction, ButtonStateActionPriority.SwitchToDesignerViewControl);
            InitializeComponent();

            // Must come after InitializeComponent, because it styles buttons that
            // InitializeComponent creates.
            InitializeButtonPanels();
            _eventBrokerService = eventBrokerService;

            // The backing field is set directly so that construction neither writes a stored
            // visibility value nor raises DesignerViewControlPartVisibilityChanged; the property
            // setter would do both.
            _showDesignerTabControl = true;
            // Each Show* setter below calls SetButtonVisibilities. The data grid settings tab
            // therefore stays in the tab control as long as at least one of Add, Delete or
            // Selection remains true.
            ShowSettingsButton = false;
            ShowAddButton = true;
            ShowDeleteButton = true;
            ShowExtraButton = false;
            ShowImportExportButtons = false;
            ShowSelectionButton = true;
            ShowCrossReferenceButton = false;
            ShowSyncButton = false;
            ShowCreateSeriesInContextMenu = false;
            ShowRemoveUnusedTagsInContextMenu = false;

            _addButton.DropDownArrowStyle = DropDownArrowStyle.Show;
            _deleteButton.DropDownArrowStyle = DropDownArrowStyle.Show;
            ShowFilterText = false;

            _filterGroupBox.Text = TextsIde.DesignerViewControlFilter;
            ShowAuditTrailButtons = false;

            // By default the filter text searches only the "Name" column. If that column does not
            // exist in the focused view, filtering falls back to every column.
            FilteringActivatedColumns = new[] { IdentifierKey };
            ShowCopyButton = false;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the Control and its child
        /// controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged
        /// resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Ends the CommitChangesEvent subscription made in InitializeGridControl. After
                // disposal, broker events no longer reach EndGridCellEditing.
                _commitChanges?.Dispose();

                RemoveEventHandler();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion constructor/ destructor

        #region public methods

        /// <summary>
        /// Initializes of gridcontrol in the designerviewcontrol.
        /// </summary>
        /// <param name="designerBase"></param>
        public void InitializeDataGridView(IDesignerBase designerBase)
        {
            DesignerBase = designerBase;

            // The grid is hooked up before stored properties are restored. A restored
            // ShowDesignerTabControl is saved again through its setter, and it also raises the
            // visibility event to listeners that are already attached.
            InitializeGridControl();
            RestoreProperties();
        }

        /// <summary>
        /// Hooks up the grid control with the designer.
        /// </summary>
        private void InitializeGridControl()
        {
            // GridControl must be assigned before InitializeDataGridView. Otherwise nothing is
            // hooked up, and RestoreProperties still runs.
            if (GridControl == null)
                return;
            ((Grid.PeldevioGridControl)GridControl).DesignerLoaderHost = DesignerBase.DesignerHost as IDesignerLoaderHost;

            GridControl.ContextMenuStrip = _gridContextMenuStrip;
            GridControl.Click += GridControl_Click;
            GridControl.FocusedViewChanged += GridControlFocusedViewChanged;
            GridControl.ViewRemoved += GridControlViewRemoved;

            if (DesignerHost is not null)
            {
                DesignerHost.Deactivated += DesignerHost_Deactivated;
            }

            // The returned handle is kept so that Dispose can unsubscribe. Calling
            // InitializeDataGridView twice would overwrite the first handle.
            _commitChanges = _eventBrokerService.Value.Subscribe<CommitChangesEvent, CommitChangesEventArgs>(OnCommitChanges, null);

            // Only views present at this moment are wired. Each GridView gets selection,
            // mouse-down and focused-row handlers.
            foreach (BaseView view in GridControl.ViewCollection)
            {
                this.InitializeView(view);
            }
        }

        /// <summary>
        /// Applies the stored property values of this designer view control.
        /// </summary>
        private void RestoreProperties()
        {
            // Every stored entry under this control's prefix is applied through reflection to a
            // public property of the same name. Names that match no property are skipped. A stored
            // value whose type does not fit the property makes SetValue throw.
            foreach (DesignerViewPropertyContainer propertyContainer in DesignerViewSerializationManager.Instance().FindPropertyValues(PropertyKeyPrefix))
            {
                PropertyInfo property = GetType().GetProperty(propertyContainer.IdentifierName);
                if (property != null)
                {
                    property.SetValue(this, propertyContainer.PropertyValue, null);
                }
            }
        }

        /// <summary>
        /// Stores a property value of this designer view control.
        /// </summary>
        private void SaveVisibilityProperty(string propertyName, bool value)
        {
            // The key has the form "<designer type>.<control Name>.<propertyName>", for example
            // "Ns.MyDesigner.dvc1.ShowDesignerViewControleSettings". If no designer is set, the
            // prefix is empty and the key starts with ".".
            string key = string.Format("{0}.{1}", PropertyKeyPrefix, propertyName);
            DesignerViewSerializationManager.Instance().AddProperty(key, value);
        }

        /// <summary>
        /// Removes the associated eventhandling.
        /// </summary>
        private void RemoveEventHandler()
        {
            if (GridControl == null)
                return;

            // Mirrors the subscriptions in InitializeGridControl. Per-view handlers are removed
            // only through CleanupView when a view is removed.
            GridControl.Click -= GridControl_Click;
            GridControl.ViewRemoved -= GridControlViewRemoved;
            GridControl.FocusedViewChanged -= GridControlFocusedViewChanged;

            if (DesignerHost is not null)
            {
                DesignerHost.Deactivated -= DesignerHost_Deactivated;
            }
        }

        /// <summary>
        /// Adds a row to the grid control.
        /// </summary>
        public void AddRow()
        {
            if (GridView == null)
                return;
            GridView.AddNewRow();
        }

        /// <summary>
        /// Deletes all selected rows in the grid control.
        /// </summary>
        public void DeleteSelectedRows()
        {
            if (GridView == null)
                return;

            GridView.DeleteSelectedRows();
        }

        /// <summary>
        /// Selects All
        /// </summary>
        protected void SelectAll()
        {
        }

        /// <summary>
        /// Deselects All
        /// </summary>
        protected void DeselectAll()
        {
        }

        private void SelectRowAt(int row)
        {
            if (GridView == null)
                return;

            // Negative handles such as the new-item row or group rows are ignored.
            if (row >= 0)
            {
                GridView.SelectRow(row);
            }
        }

        /// <summary>
        /// Returns the data objects of the selected rows, never null. If no grid view is focused,
        /// the list is empty. Rows whose GetRow result is null are left out.
        /// </summary>
        private IList GetSelectedRowObjects()
        {
            IList rowValues = new List<object>();
            if (GridView == null)
                return rowValues;

            IList<int> selectedRowIndexes = GridView.GetSelectedRows();

            for (int i = 0; i < selectedRowIndexes.Count; i++)
            {
                var row = GridView.GetRow(selectedRowIndexes[i]);
                if (row != null)
                {
                    rowValues.Add(row);
                }
            }

            // Confirm that current row is included in multiselected items and was not removed because of the lag in Focuses Row update
            if (rowValues.Count == 0)
            {
                int newFocusedRow;
                // The focused handle can point past the end after rows were deleted. For example,
                // with RowCount 5 and focused handle 7, row 4 is used instead.
                if (GridView.FocusedRowHandle >= GridView.RowCount)
                {
                    newFocusedRow = GridView.RowCount - 1;
                }
                else
                {
                    newFocusedRow = GridView.FocusedRowHandle;
                }

                // We need to make sure we return a valid row handle, otherwise it might crash later with exceptions
                if (GridView.IsValidRowHandle(newFocusedRow))
                {
                    var row = GridView.GetRow(newFocusedRow);
                    if (row != null)
                    {
                        rowValues.Add(row);
                    }
                }
            }

            return rowValues;

        }
        /// <summary>
        /// Pushes the grid's current selection (or the focused row as a fallback) into the
        /// designer's selection service.
        /// </summary>
        private void SelectItems()
        {
            SelectItems(GetSelectedRowObjects());
        }

        private void SelectItems(System.Collections.ICollection objects)
        {
            // Without a designer there is no selection service, so grid selection changes are not
            // forwarded.
            if (DesignerBase == null)
                return;

            DesignerBase.SelectionService.SetSelectedComponents(objects);
        }

        /// <summary>
        /// Wires one view. Only GridView instances are handled; other BaseView kinds are ignored.
        /// </summary>
        private void InitializeView(BaseView view)
        {
            var gridView = view as GridView;
            if (gridView == null)
                return;

            // The context-menu hook belongs to the currently focused PeldevioGridViewBase, not
            // necessarily to the view passed in.
            if (GridContextMenu != null)
            {
                GridContextMenu.ContextMenuShowing -= GridContextMenu_ContextMenuShowing;
                GridContextMenu.ContextMenuShowing += GridContextMenu_ContextMenuShowing;
            }
            gridView.SelectionChanged += GridViewSelectionChanged;
            gridView.MouseDown += GridViewMouseDown;
            gridView.FocusedRowChanged += GridView_FocusedRowChanged;
        }

        private void GridContextMenu_ContextMenuShowing(object sender, EventArgs e)
        {
            AddMenuCommands();
        }

        /// <summary>
        /// Undoes InitializeView for a removed view, so that the removed view's events stop driving
        /// the designer selection.
        /// </summary>
        private void CleanupView(BaseView view)
        {
            var gridView = view as GridView;
            if (gridView == null)
                return;

            if (GridContextMenu != null)
                GridContextMenu.ContextMenuShowing -= GridContextMenu_ContextMenuShowing;
            gridView.SelectionChanged -= GridViewSelectionChanged;
            gridView.FocusedRowChanged -= GridView_FocusedRowChanged;
        }

        /// <summary>
        /// A non-empty text replaces the whole active filter with an OR of one Like condition per
        /// column. Clearing the text clears the column filters.
        /// </summary>
        private void FilterControlTextBox_EditValueChanged(object sender, EventArgs e)
        {
            if (GridView == null)
                return;

            if (!string.IsNullOrEmpty(_filterFilterTextEdit.Text))
            {
                var filterOperators = new List<CriteriaOperator>();
                // Configured columns missing from the current view are dropped, so a criteria
                // never refers to an unknown field.
                var filteringColumns = new List<string>(FilteringActivatedColumns.Where(ColumnExists));

                if (filteringColumns.Count == 0)
                {
                    // If no columns have been specified to be filtered, filter all columns
                    filteringColumns.AddRange(GridView.Columns.OfType<GridColumn>().ToList().Select(c => c.FieldName));
                }
                foreach (var column in filteringColumns)
                {
                    filterOperators.Add(CreateContainsCriteria(column, _filterFilterTextEdit.Text, '*'));
                }
                GridView.ActiveFilterCriteria = new GroupOperator(GroupOperatorType.Or, filterOperators);
            }
            else
            {
                // Empty or null text removes the filter instead of matching everything with an
                // empty pattern.
                GridView.ClearColumnsFilter();
            }
        }

        /// <summary>
        /// Looks only in the focused GridView, which the caller has already checked is not null.
        /// </summary>
        private bool ColumnExists(string fieldName)
        {
            return GridView.Columns.ColumnByFieldName(fieldName) != null;
        }

        /// <summary>
        /// Builds a Like criteria on one column from the user text. The user's '*' characters
        /// become the Like wildcard.
        /// </summary>
        private static CriteriaOperator CreateContainsCriteria(string column, string value, char replaceCharacter)
        {
            StringBuilder sb = new StringBuilder(new string(replaceCharacter, 2));
            // Add the user entered value in the current column
            sb.Append(value);
            sb.Append(replaceCharacter, 2);
            // Replace the '*' wildcard with the '%' (Contains) used in DevExpress' FilterEditor
            sb.Replace("%", "\\%");
            sb.Replace(replaceCharacter, '%');
            return new FunctionOperator("Like", new OperandProperty(column), new OperandValue(sb.ToString()));
        }

        private void ShowFilterEditor_Click(object sender, EventArgs e)
        {
            if (GridView == null)
                return;

            // Clearing the text raises EditValueChanged, which clears the column filters before
            // the filter editor opens.
            _filterFilterTextEdit.Text = string.Empty;
            // Requires at least one column in the focused view; with no columns this indexer
            // cannot return a column to open the editor on.
            var column = GridView.Columns[0];
            GridView.ShowFilterEditor(column);
        }

        private void ClearFilterButton_Click(object sender, EventArgs e)
        {
            if (GridView == null)
                return;

            // The column filter is cleared first. Emptying the text then clears it again through
            // EditValueChanged, which is harmless.
            GridView.ClearColumnsFilter();
            _filterFilterTextEdit.Text = string.Empty;
        }

        /// <summary>
        /// Posts a pending cell edit when the designer loses activation, so the typed value reaches
        /// the data source and is not left in the editor.
        /// </summary>
        private void DesignerHost_Deactivated(object sender, EventArgs e)
        {
            EndGridCellEditing();
        }

        /// <summary>
        /// Commits the in-grid edit whenever a commit is broadcast, so values being edited are
        /// included.
        /// </summary>
        private void OnCommitChanges(CommitChangesEventArgs e)
        {
            EndGridCellEditing();
        }

        /// <summary>
        /// This is the focused view of the grid and may be a detail view. It is null when the
        /// focused view is not a GridView, and it throws when GridControl is null.
        /// </summary>
        private GridView GridView
        {
            get { return GridControl.FocusedView as GridView; }
        }

        private object FocusedRowObject
        {
            get
            {
                if (GridView == null)
                    return null;

                return GridView.GetRow(GridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// A context menu exists only when the focused view derives from PeldevioGridViewBase; otherwise
        /// this returns null and no menu commands are added.
        /// </summary>
        private GridContextMenu GridContextMenu
        {
            get
            {
                var gridView = GridView as PeldevioGridViewBase;
                if (gridView != null)
                    return gridView.GridContextMenu;

                return null;
            }
        }

        private string PropertyKeyPrefix
        {
            get
            {
                // An IDesignerBase that is not a DesignerBase throws here. When no designer is
                // set, the prefix is empty.
                DesignerBase designerBase = (DesignerBase)DesignerBase;
                if (designerBase == null)
                    return string.Empty;

                return string.Format("{0}.{1}", designerBase.GetType(), Name);
            }
        }

        #endregion public methods

        #region private methods

        private void EndGridCellEditing()
        {
            // PostEditor writes the active editor's value to the row; a view with no active editor
            // is unaffected.
            if (GridControl.FocusedView != null)
            {
                GridControl.FocusedView.PostEditor();
            }
        }
        /// <summary>
        /// Implementation of MouseDown event of the gridview.
        /// </summary>
        private void GridViewMouseDown(object sender, MouseEventArgs e)
        {
            // Handles clicks only from Peldevio grid views. The hit test below uses the focused view,
            // not the sender.
            if (sender is not PeldevioGridViewBase)
                return;

            GridHitInfo info = GridView.CalcHitInfo(e.Location);

            // Clicks on headers, the empty area or the filter panel do not change the designer
            // selection.
            if (!info.InRow)
                return;

            object row = GridView.GetRow(info.RowHandle);

            // If the clicked row is already part of the designer selection, the selection is kept.
            // A right-click or drag then does not collapse a multi-selection to one row.
            if (DesignerBase.SelectionService.GetComponentSelected(row)) // keep on selected row
                return;

            SelectItems();
        }
        /// <summary>
        /// Implementation of SelectionChanged event of the gridview.
        /// </summary>
        private void GridViewSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SelectItems();
        }
        /// <summary>
        /// Implementation of the FocusedRowChanged event of the gridview.
        /// </summary>
        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridView == null)
            {
                return;
            }

            // Outside multi select mode the selection follows the focused row
            if (!this.GridView.OptionsSelection.MultiSelect)
            {
                SelectItems();
            }
        }
        /// <summary>
        /// Implementation of ViewFocusEventHandler event of the wrapped GridControl
        /// </summary>
        private void GridControlFocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // Focus changes can arrive while the control is being torn down; the button and
            // selection code touches child controls.
            if (IsDisposed)
                return;

            // The buttons follow the newly focused view.
            EnableDisableButtons();
            SelectItems();
        }
        /// <summary>
        /// Implementation of Click event of the wrapped GridControl
        /// </summary>
        private void GridControl_Click(object sender, EventArgs e)
        {
            SelectItems();
        }
        /// <summary>
        /// Implementation of ViewRemoved event of the wrapped GridControl
        /// </summary>
        private void GridControlViewRemoved(object sender, ViewOperationEventArgs e)
        {
            this.CleanupView(e.View);
        }
        private void AddButton_Click(object sender, EventArgs e)
        {
            // Listeners of AddingNew can set Cancel to stop the row from being added.
            var adding = new CancelEventArgs();

            OnAddingNew(adding);

            if (adding.Cancel)
                return;

            this.AddRow();
        }

        /// <summary>
        /// Duplicates the focused row. The source is read before the add, because adding a row
        /// moves focus to the new row, which is then read as the destination.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            object sourceRow = GridView.GetRow(GridView.FocusedRowHandle);

            AddButton_Click(sender, e);

            object destinationRow = GridView.GetRow(GridView.FocusedRowHandle);
            // The index is the data-source index of the new row, which can differ from its row
            // handle when the view is sorted or filtered.
            OnHandleCopyItem(new HandleCopyItemArgs(sourceRow, destinationRow, GridView.GetDataSourceRowIndex(GridView.FocusedRowHandle)));
        }

        private void OnHandleCopyItem(HandleCopyItemArgs args)
        {
            // HandleCopyItem is raised only when both rows exist. With nothing focused beforehand,
            // or a new row not yet materialized, no copy is handled.
            if (HandleCopyItem != null && args.SourceObject != null && args.DestinationObject != null)
            {
                HandleCopyItem(args);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.DeleteSelectedRows();
        }
        private void ImportButton_Click(object sender, EventArgs e)
        {
            FireImportButtonClick();
        }
        private void ExportButton_Click(object sender, EventArgs e)
        {
            FireExportButtonClick();
        }

        private void SettingsTab_Click(object sender, EventArgs e)
        {
            SelectGridItems();
        }

        private void SelectRootComponent_Click(object sender, EventArgs e)
        {
            SelectRootComponent();
        }

        private void HideDesignerTabControl_Click(object sender, EventArgs e)
        {
            // Goes through the property setter, so that hiding is also stored and reported through
            // DesignerViewControlPartVisibilityChanged.
            ShowDesignerTabControl = false;
        }

        private void ShowSettingsButton_Click(object sender, EventArgs e)
        {
            FireSettingsButtonClick();
        }

        private void ExtraButton_Click(object sender, EventArgs e)
        {
            FireExtraButtonClick();
        }

        private void CrossReferenceButton_Click(object sender, EventArgs e)
        {
            FireCrossReferenceClick();
        }

        private void SyncButton_Click(object sender, EventArgs e)
        {
            FireSyncButtonClick();
        }

        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            FireSelectAllButtonClick();
        }

        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            FireDeselectAllButtonClick();
        }

        private void DesignerViewControl_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // When both are shown, the add button gets focus last and keeps it.
                if (ShowFilterText)
                    _filterFilterTextEdit.Focus();

                if (ShowAddButton)
                    _addButton.Focus();
            }
        }

        private void SelectGridItems()
        {
            SelectItems();
        }

        private void SelectRootComponent()
        {
            if (DesignerHost != null)
            {
                // Selecting the root component moves the designer selection away from the grid
                // rows.
                SelectObject(DesignerHost.RootComponent);
            }
        }

        #endregion private methods

        #region public methods

        /// <summary>
        /// This method fires the settings event
        /// </summary>
        public virtual void FireSettingsButtonClick()
        {
            if (SettingButtonClick != null)
                SettingButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the settingsextra event
        /// </summary>
        public virtual void FireExtraButtonClick()
        {
            if (ExtraButtonClick != null)
                ExtraButtonClick(this, EventArgs.Empty);
        }
        /// <summary>
        /// This method fires the Import event
        /// </summary>
        public virtual void FireImportButtonClick()
        {
            if (ImportButtonClick != null)
                ImportButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the Export event
        /// </summary>
        public virtual void FireExportButtonClick()
        {
            if (ExportButtonClick != null)
                ExportButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the CrossReference event
        /// </summary>
        public virtual void FireCrossReferenceClick()
        {
            if (CrossReferenceButtonClick != null)
                CrossReferenceButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the Sync event
        /// </summary>
        public virtual void FireSyncButtonClick()
        {
            if (SyncButtonClick != null)
                SyncButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the CreateDataSeries event
        /// </summary>
        public virtual void FireCreateSeriesClick()
        {
            if (CreateSeriesButtonClick != null)
                CreateSeriesButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the removeUnusedTags event
        /// </summary>
        public virtual void FireRemoveUnusedTagsClick()
        {
            if (RemoveUnusedTagsClick != null)
                RemoveUnusedTagsClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the select all event
        /// </summary>
        public virtual void FireSelectAllButtonClick()
        {
            if (SelectAllButtonClick != null)
                SelectAllButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method fires the deselect all event
        /// </summary>
        public virtual void FireDeselectAllButtonClick()
        {
            if (DeselectAllButtonClick != null)
                DeselectAllButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds a control to the home tab of the DesignerViewControl
        /// </summary>
        /// <param name="control">Control to add to the home tab</param>
        public void InjectToHomeTab(Control control)
        {
            // Injected controls are added after the controls already in the panel. Visibility of
            // the settings tab does not take them into account.
            _settingsFlowLayoutPanel.Controls.Add(control);
        }

        /// <summary>
        /// Gets selected item.
        /// </summary>
        /// <returns>Gets selected item as an object.</returns>
        public object GetSelectedItem()
        {
            // Unlike GetSelectedRowObjects, this returns only the focused row and never falls
            // back. An invalid handle returns null.
            if (GridView != null)
            {
                int focusedRowHandle = GridView.FocusedRowHandle;
                if (GridView.IsValidRowHandle(focusedRowHandle))
                {
                    return GridView.GetRow(focusedRowHandle);
                }
            }

            return null;
        }

        /// <summary>
        /// Default implementation (empty stub) of handling the paste of a row
        /// </summary>
        /// <param name="row"></param>
        public virtual void HandlePastedRow(object row)
        {
        }

        /// <summary>
        /// Helper method to select (focus)
        /// </summary>
        /// <param name="objectToSelect"></param>
        protected void SelectObject(Object objectToSelect)
        {
            // Does nothing without a designer, so callers need no null check.
            if (DesignerBase == null)
            {
                return;
            }

            DesignerBase.SelectObject(objectToSelect);
        }

        /// <summary>
        /// Shows the context menu at the given position.
        /// </summary>
        public void ShowContextMenu(int left, int top)
        {
        }
        #endregion public methods

        #region private methods

        /// <summary>
        /// Enables all buttons
        /// </summary>
        public void EnableButtons()
        {
            // The copy button is not included here or in DisableButtons.
            _deselectAllButton.Enabled = true;
            _settingsButton.Enabled = true;
            _extraButton.Enabled = true;
            _crossReferenceButton.Enabled = true;
            _importButton.Enabled = true;
            _selectAllButton.Enabled = true;
            _deleteButton.Enabled = true;
            _addButton.Enabled = true;
            _showSelectionButton.Enabled = true;
            _syncButton.Enabled = true;
        }

        /// <summary>
        /// Shows or hides the settings tab page depending on whether any of its buttons is visible.
        /// </summary>
        private void SetButtonVisibilities()
        {
            // Decides whether the data grid settings tab is present. ShowExtraButton is not part
            // of this check, and neither are controls injected through InjectToHomeTab.
            bool showPanels = ShowAddButton || ShowDeleteButton || ShowImportExportButtons || ShowSettingsButton || ShowSelectionButton || ShowCrossReferenceButton || ShowSyncButton || ShowFilterText || ShowAuditTrailButtons || ShowCopyButton;
            bool hasTabs = _mainTabControl.TabPages.Contains(_dataGridSettings);

            // The tab is inserted at index 0, so the tab keeps its first position when it is shown
            // again after being removed.
            if (showPanels && !hasTabs)
            {
                _mainTabControl.TabPages.Insert(0, _dataGridSettings);
            }
            else if (!showPanels && hasTabs)
            {
                _mainTabControl.TabPages.Remove(_dataGridSettings);
            }
        }

        /// <summary>
        /// Disables all buttons
        /// </summary>
        public void DisableButtons()
        {
            _deselectAllButton.Enabled = false;
            _settingsButton.Enabled = false;
            _extraButton.Enabled = false;
            _crossReferenceButton.Enabled = false;
            _importButton.Enabled = false;
            _selectAllButton.Enabled = false;
            _deleteButton.Enabled = false;
            _addButton.Enabled = false;
            _showSelectionButton.Enabled = false;
            _syncButton.Enabled = false;
        }

        /// <summary>
        /// Enables the buttons while the focused view is a grid view that they act on.
        /// </summary>
        public void EnableDisableButtons()
        {
            EnableDisableButtons(GridView != null);
        }

        /// <summary>
        /// Enables/Disables the buttons of the UserControl
        /// </summary>
        /// <param name="enable"></param>
        public void EnableDisableButtons(bool enable)
        {
            if (enable)
            {
                EnableButtons();
            }
            else
            {
                DisableButtons();
            }
        }
        #endregion private methods

        #region private handling

        private void FirePartVisibilityChanged(bool value)
        {
            // Only the settings panel part is reported; value is the new visibility.
            if (DesignerViewControlPartVisibilityChanged == null)
                return;
            DesignerViewControlPartVisibilityChanged(this, new DesignerViewControlPartVisibilityEventArgs(DesignerViewControlPart.SettingsPanel, value));
        }
        private void OnAddingNew(CancelEventArgs e)
        {
            if (AddingNew != null)
            {
                AddingNew(this, e);
            }
        }

        #endregion private handling

        #region button panel implementation

        #region private methods

        private void InitializeButtonPanels()
        {
            // Buttons styled with InitializeButton get white text. Only the add button goes
            // through InitializeMenuButton and gets the menu back colour instead.
            InitializeButton(_crossReferenceButton);
            InitializeButton(_syncButton);
            InitializeButton(_extraButton);
            InitializeButton(_settingsButton, Resources.Resources.settingsIconSvgImage, new System.Drawing.Size(32, 32));
            InitializeButton(_showSelectionButton);
            InitializeButton(_importButton);
            InitializeButton(_copyButton);
            InitializeButton(_deleteButton, Resources.Resources.deleteRowSvgImage, new System.Drawing.Size(32, 32));
            InitializeMenuButton(_addButton, Resources.Resources.addRowSvgImage, new System.Drawing.Size(32, 32));
            InitializeButton(_selectAllButton);
            InitializeButton(_deselectAllButton);

            // This runs after InitializeButton, which set the tooltip from the button text. A
            // non-empty resource string then replaces it; an empty or missing one keeps the
            // text-based tooltip.
            string syncButtonToolTip = new ComponentResourceManager(typeof(DesignerViewControl)).GetString("_syncButton.ToolTip");

            if (!string.IsNullOrEmpty(syncButtonToolTip))
            {
                _syncButton.ToolTip = syncButtonToolTip;
            }
        }

        private void InitializeButton(SimpleButton button, byte[] svgImage = null, System.Drawing.Size? svgImageSize = null)
        {
            SetButtonAppearance(button, svgImage, svgImageSize);
            button.Appearance.ForeColor = WinFormsColorHelper.AlabasterWhite;
        }

        private void InitializeMenuButton(SimpleButton button, byte[] svgImage = null, System.Drawing.Size? svgImageSize = null)
        {
            SetButtonAppearance(button, svgImage, svgImageSize);
            button.Appearance.BackColor = WinFormsColorHelper.Snakebitten;
        }

        private void SetButtonAppearance(SimpleButton button, byte[] svgImage = null, System.Drawing.Size? svgImageSize = null)
        {
            // Buttons cannot take keyboard focus, so clicking one does not take focus from the
            // grid while a cell is being edited.
            button.AllowFocus = false;
            button.Appearance.Options.UseTextOptions = true;
            button.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            button.Appearance.TextOptions.Trimming = Trimming.Word;
            // The tooltip copies the text at initialization time; text changed later does not
            // update it.
            button.ToolTip = button.Text;

            // The image is applied only when both the bytes and a size are given; otherwise the
            // button keeps its existing image.
            if (svgImage != null && svgImageSize.HasValue)
            {
                SetSvgImage(button, svgImage, svgImageSize.Value);
            }
        }

        private void SetSvgImage(SimpleButton button, byte[] svgImage, System.Drawing.Size svgImageSize)
        {
            SvgImage image;
            // The stream can be disposed right after FromStream, because the SVG has already been
            // parsed into the SvgImage.
            using (var stream = new MemoryStream(svgImage))
            {
                image = SvgImage.FromStream(stream);
            }

            button.ImageOptions.SvgImage = image;
            button.ImageOptions.SvgImageSize = svgImageSize;
            button.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            button.ImageOptions.ImageToTextIndent = 8;
            button.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
        }
        #endregion private methods

        #endregion button panel implementation

        #region context menu implementation

        #region private methods

        private void DeleteRowMenuItem_Click(object sender, EventArgs e)
        {
            DeleteSelectedRows();
        }

        private void AddRowMenuItem_Click(object sender, EventArgs e)
        {
            AddButton_Click(sender, e);
        }

        private void AddAddRowMenuCommand()
        {
            if (GridContextMenu != null)
            {
                BarButtonItem addItem = new BarButtonItem();
                addItem.Caption = TextsIde.AddRowButtonCaption;
                addItem.ItemClick += AddRow_ItemClick;

                GridContextMenu.AddMenuItem(addItem, true);
            }
        }

        private void AddRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddButton_Click(sender, EventArgs.Empty);
        }

        private void AddDeleteMenuCommand()
        {
            // No delete command is offered without a focused row, so the Enabled assignment below
            // only ever sees a row.
            if (FocusedRowObject == null)
                return;

            if (GridContextMenu != null)
            {
                BarButtonItem deleteItem = new BarButtonItem();
                deleteItem.Caption = TextsIde.DeleteRowButtonCaption;
                // Always true here because of the early return above.
                deleteItem.Enabled = FocusedRowObject != null;
                deleteItem.ItemClick += DeleteRow_ItemClick;

                GridContextMenu.AddMenuItem(deleteItem);
            }
        }

        private void DeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRows();
        }

        private void AddImportButtonMenuCommand()
        {
            if (GridContextMenu != null)
            {
                BarButtonItem importItem = new BarButtonItem();
                importItem.Caption = TextsIde.ImportButtonCaption;
                importItem.ItemClick += OnImportButtonCaptionClick;

                GridContextMenu.AddMenuItem(importItem, true);
            }
        }

        private void AddExportButtonMenuCommand()
        {
            if (GridContextMenu != null)
            {
                BarButtonItem exportItem = new BarButtonItem();
                exportItem.Caption = TextsIde.ExportButtonCaption;
                exportItem.ItemClick += OnExportButtonCaptionClick;

                GridContextMenu.AddMenuItem(exportItem);
            }
        }

        private void OnImportButtonCaptionClick(object sender, ItemClickEventArgs e)
        {
            FireImportButtonClick();
        }

        private void OnExportButtonCaptionClick(object sender, ItemClickEventArgs e)
        {
            FireExportButtonClick();
        }

        private void AddCrossReferenceButtonMenuCommand()
        {
            if (GridContextMenu != null)
            {
                BarButtonItem crossReferenceItem = new BarButtonItem();
                // Unlike the delete command, this item is still added without a focused row, just
                // disabled.
                crossReferenceItem.Enabled = (FocusedRowObject != null);
                crossReferenceItem.Caption = TextsIde.CrossReferenceButtonCaption;
                crossReferenceItem.ItemClick += OnCrossReferenceItemClick;

                GridContextMenu.AddMenuItem(crossReferenceItem, true);
            }
        }

        private void AddCreateSeriesButtonMenuCommand()
        {
            if (GridContextMenu == null)
                return;

            // Create series and remove unused tags are offered only when a row is focused.
            if (FocusedRowObject == null)
                return;

            BarButtonItem createDataSeriesItem = new BarButtonItem();
            createDataSeriesItem.Caption = TextsIde.CreateSeriesButtonCaption;
            createDataSeriesItem.ItemClick += OnCreateDataSeriesItemClick;

            GridContextMenu.AddMenuItem(createDataSeriesItem, true);
        }

        private void AddRemoveUnusedTagsButtonMenuCommand()
        {
            if (GridContextMenu == null)
                return;

            if (FocusedRowObject == null)
                return;

            BarButtonItem removeUnusedTagItem = new BarButtonItem();
            removeUnusedTagItem.Caption = TextsIde.RemoveUnusedTagsButtonCaption;
            removeUnusedTagItem.ItemClick += OnRemoveUnusedTagsItemClick;

            GridContextMenu.AddMenuItem(removeUnusedTagItem, true);
        }

        private void OnCrossReferenceItemClick(object sender, ItemClickEventArgs e)
        {
            FireCrossReferenceClick();
        }
        
        private void OnCreateDataSeriesItemClick(object sender, ItemClickEventArgs e)
        {
            FireCreateSeriesClick();
        }

        private void OnRemoveUnusedTagsItemClick(object sender, ItemClickEventArgs e)
        {
            FireRemoveUnusedTagsClick();
        }

        /// <summary>
        /// This is used to add all the default menu commands to the context menu of the grid
        /// keep in mind that this is used when the GridControl is used on UserControl for Designer-Ide
        /// </summary>
        protected void AddMenuCommands()
        {
            // Runs every time the grid context menu opens, building new items from the current
            // Show* flags and the currently focused row.
            if (ShowAddButton)
            {
                AddAddRowMenuCommand();
            }
            // Delete and create series are hidden when the focused row is a protectable item that
            // the protectable item service reports as not enabled.
            if (ShowDeleteButton && IsEnabledByProtectableItemOrNotAProtectableItem())
            {
                AddDeleteMenuCommand();
            }
            if (ShowImportExportButtons)
            {
                AddImportButtonMenuCommand();
                AddExportButtonMenuCommand();
            }

            if (this.ShowCreateSeriesInContextMenu && IsEnabledByProtectableItemOrNotAProtectableItem())
            {
                AddCreateSeriesButtonMenuCommand();
            }
            if (ShowCrossReferenceButton)
            {
                AddCrossReferenceButtonMenuCommand();
            }
            if (ShowRemoveUnusedTagsInContextMenu)
            {
                AddRemoveUnusedTagsButtonMenuCommand();
            }
        }

        /// <summary>
        /// Rows that are not IProtectableItem, including no focused row at all, count as enabled.
        /// </summary>
        private bool IsEnabledByProtectableItemOrNotAProtectableItem()
        {
            IProtectableItem protectableItem = FocusedRowObject as IProtectableItem;
            if (protectableItem == null)
            {
                return true;
            }

            return _protectableItemServiceIde.Value.IsEnabled(protectableItem);
        }

        private void GridContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ShowContextMenu has an empty body, so opening the strip adds nothing through this
            // path.
            ShowContextMenu(_gridContextMenuStrip.Left, _gridContextMenuStrip.Top);
        }
        #endregion private methods

        #endregion context menu implementation
    }
}
