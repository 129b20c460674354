using System;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    partial class DesignerViewControl
    {
        #region designer generated code

        /// <summary>
        /// Set's up UI of this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Peldevio.ApplicationFramework.Controls.Designer.DesignerViewControl));
            this._contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearColumnFilterMenutItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFilterRowMenutItem = new System.Windows.Forms.ToolStripMenuItem();
            this._panelBottom = new DevExpress.XtraEditors.PanelControl();
            this._panelFooter = new System.Windows.Forms.GroupBox();
            this._mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this._dataGridSettings = new DevExpress.XtraTab.XtraTabPage();
            this._filterTextPanel = new System.Windows.Forms.Panel();
            this._filterGroupBox = new System.Windows.Forms.GroupBox();
            this._filterFilterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._crossReferenceButtonPanel = new System.Windows.Forms.Panel();
            this._crossReferenceButton = new DevExpress.XtraEditors.SimpleButton();
            this._syncButtonPanel = new System.Windows.Forms.Panel();
            this._syncButton = new DevExpress.XtraEditors.SimpleButton();
            this._showExtraButtonPanel = new System.Windows.Forms.Panel();
            this._extraButton = new DevExpress.XtraEditors.SimpleButton();
            this._showSettingsButtonPanel = new System.Windows.Forms.Panel();
            this._settingsButton = new DevExpress.XtraEditors.SimpleButton();
            this._showSelectionButtonPanel = new System.Windows.Forms.Panel();
            this._showSelectionButton = new DevExpress.XtraEditors.DropDownButton();
            this._showSelectionButtonBarManager = new DevExpress.XtraBars.BarManager();
            this._showSelectionButtonPopupMenu = new DevExpress.XtraBars.PopupMenu(this._showSelectionButtonBarManager);
            this._showSelectionButtonBarManager.Form = this;
            this._showSelectionButton.DropDownControl = this._showSelectionButtonPopupMenu;
            this.contItem = new DevExpress.XtraBars.BarButtonItem(this._showSelectionButtonBarManager, resources.GetString("contItem.Caption"));
            this.projectItem = new DevExpress.XtraBars.BarButtonItem(this._showSelectionButtonBarManager, resources.GetString("projectItem.Caption"));
            this._showImportExportButtonPanel = new System.Windows.Forms.Panel();
            this._importButton = new DevExpress.XtraEditors.DropDownButton();
            this._importButtonBarManager = new DevExpress.XtraBars.BarManager();
            this._importButtonPopupMenu = new DevExpress.XtraBars.PopupMenu(this._importButtonBarManager);
            this._importButtonBarManager.Form = this;
            this._importButton.DropDownControl = this._importButtonPopupMenu;
            this._importMenuCmd = new DevExpress.XtraBars.BarButtonItem(this._importButtonBarManager, resources.GetString("_importMenuCmd.Caption"));
            this._exportMenuCmd = new DevExpress.XtraBars.BarButtonItem(this._importButtonBarManager, resources.GetString("_exportMenuCmd.Caption"));
            this._copyButtonPanel = new System.Windows.Forms.Panel();
            this._copyButton = new DevExpress.XtraEditors.SimpleButton();
            this._scrollableControlPanelTab = new DevExpress.XtraEditors.XtraScrollableControl();
            this._settingsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._showDeleteButtonPanel = new System.Windows.Forms.Panel();
            this._deleteButton = new DevExpress.XtraEditors.DropDownButton();
            this._deleteButtonBarManager = new DevExpress.XtraBars.BarManager();
            this._deleteButtonPopupMenu = new DevExpress.XtraBars.PopupMenu(this._deleteButtonBarManager);
            this._deleteButtonBarManager.Form = this;
            this._deleteButton.DropDownControl = this._deleteButtonPopupMenu;
            this._showAddButtonPanel = new System.Windows.Forms.Panel();
            this._addButton = new DevExpress.XtraEditors.DropDownButton();
            this._addButtonBarManager = new DevExpress.XtraBars.BarManager();
            this._addButtonPopupMenu = new DevExpress.XtraBars.PopupMenu(this._addButtonBarManager);
            this._addButtonBarManager.Form = this;
            this._addButton.DropDownControl = this._addButtonPopupMenu;
            this._auditTrailButtonsPanel = new System.Windows.Forms.Panel();
            this._auditTrailFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._auditTrailGroupBox = new System.Windows.Forms.GroupBox();
            this._fdaRadioButton = new System.Windows.Forms.RadioButton();
            this._circularLoggingRadioButton = new System.Windows.Forms.RadioButton();
            this._maxSizeLabel = new System.Windows.Forms.Label();
            this._maxSizeTextBox = new System.Windows.Forms.TextBox();
            this._maxSizeUnitLabel = new System.Windows.Forms.Label();
            this._selectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this._deselectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this._generalSettings = new DevExpress.XtraTab.XtraTabPage();
            this._gridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._filterControlTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this._panelBottom)).BeginInit();
            this._panelBottom.SuspendLayout();
            this._panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._mainTabControl)).BeginInit();
            this._mainTabControl.SuspendLayout();
            this._dataGridSettings.SuspendLayout();
            this._scrollableControlPanelTab.SuspendLayout();
            this._showDeleteButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._deleteButtonPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._deleteButtonBarManager)).BeginInit();
            this._showAddButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._addButtonPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._addButtonBarManager)).BeginInit();
            this._auditTrailButtonsPanel.SuspendLayout();
            this._auditTrailFlowLayoutPanel.SuspendLayout();
            this._auditTrailGroupBox.SuspendLayout();
            this._filterTextPanel.SuspendLayout();
            this._filterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFilterTextEdit.Properties)).BeginInit();
            this._copyButtonPanel.SuspendLayout();
            this._crossReferenceButtonPanel.SuspendLayout();
            this._showExtraButtonPanel.SuspendLayout();
            this._showSettingsButtonPanel.SuspendLayout();
            this._showSelectionButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._showSelectionButtonPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._showSelectionButtonBarManager)).BeginInit();
            this._showImportExportButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._importButtonPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._importButtonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterControlTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _contextMenuStrip
            // 
            this._contextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this._contextMenuStrip.Name = "_contextMenuStrip";
            resources.ApplyResources(this._contextMenuStrip, "_contextMenuStrip");
            // 
            // clearColumnFilterMenutItem
            // 
            this.clearColumnFilterMenutItem.BackColor = System.Drawing.Color.Transparent;
            this.clearColumnFilterMenutItem.Name = "clearColumnFilterMenutItem";
            resources.ApplyResources(this.clearColumnFilterMenutItem, "clearColumnFilterMenutItem");
            // 
            // showFilterRowMenutItem
            // 
            this.showFilterRowMenutItem.BackColor = System.Drawing.Color.Transparent;
            this.showFilterRowMenutItem.Checked = true;
            this.showFilterRowMenutItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showFilterRowMenutItem.Name = "showFilterRowMenutItem";
            resources.ApplyResources(this.showFilterRowMenutItem, "showFilterRowMenutItem");
            // 
            // _panelBottom
            // 
            this._panelBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._panelBottom.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this._panelBottom, "_panelBottom");
            this._panelBottom.Controls.Add(this._panelFooter);
            this._panelBottom.Name = "_panelBottom";
            // 
            // _panelFooter
            // 
            resources.ApplyResources(this._panelFooter, "_panelFooter");
            this._panelFooter.BackColor = System.Drawing.Color.Transparent;
            this._panelFooter.Controls.Add(this._mainTabControl);
            this._panelFooter.Name = "_panelFooter";
            this._panelFooter.TabStop = false;
            // 
            // _mainTabControl
            // 
            this._mainTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._mainTabControl.Appearance.ForeColor = System.Drawing.SystemColors.Control;
            this._mainTabControl.Appearance.Options.UseBackColor = true;
            this._mainTabControl.Appearance.Options.UseForeColor = true;
            this._mainTabControl.ContextMenuStrip = this._contextMenuStrip;
            resources.ApplyResources(this._mainTabControl, "_mainTabControl");
            this._mainTabControl.Name = "_mainTabControl";
            this._mainTabControl.SelectedTabPage = this._dataGridSettings;
            this._mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._dataGridSettings,
            this._generalSettings});
            this._mainTabControl.Click += new System.EventHandler(this.SettingsTab_Click);
            // 
            // _dataGridSettings
            // 
            this._dataGridSettings.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this._dataGridSettings.Appearance.PageClient.Options.UseBackColor = true;
            this._dataGridSettings.ContextMenuStrip = this._contextMenuStrip;
            this._dataGridSettings.Controls.Add(this._scrollableControlPanelTab);
            resources.ApplyResources(this._dataGridSettings, "_dataGridSettings");
            this._dataGridSettings.Name = "_dataGridSettings";
            this._dataGridSettings.Click += new System.EventHandler(this.SettingsTab_Click);
            // 
            // _scrollableControlPanelTab
            // 
            this._scrollableControlPanelTab.Controls.Add(this._settingsFlowLayoutPanel);
            this._scrollableControlPanelTab.Controls.Add(this._copyButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._showDeleteButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._showAddButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._auditTrailButtonsPanel);
            this._scrollableControlPanelTab.Controls.Add(this._filterTextPanel);
            this._scrollableControlPanelTab.Controls.Add(this._syncButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._crossReferenceButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._showExtraButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._showSettingsButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._showSelectionButtonPanel);
            this._scrollableControlPanelTab.Controls.Add(this._showImportExportButtonPanel);
            resources.ApplyResources(this._scrollableControlPanelTab, "_scrollableControlPanelTab");
            this._scrollableControlPanelTab.Name = "_scrollableControlPanelTab";
            // 
            // _settingsFlowLayoutPanel
            // 
            resources.ApplyResources(this._settingsFlowLayoutPanel, "_settingsFlowLayoutPanel");
            this._settingsFlowLayoutPanel.Name = "_settingsFlowLayoutPanel";
            // 
            // _filterTextPanel
            // 
            this._filterTextPanel.Controls.Add(this._filterGroupBox);
            resources.ApplyResources(this._filterTextPanel, "_filterTextPanel");
            this._filterTextPanel.Name = "_filterTextPanel";
            // 
            // _filterGroupBox
            // 
            this._filterGroupBox.Controls.Add(this._filterFilterTextEdit);
            resources.ApplyResources(this._filterGroupBox, "_filterGroupBox");
            this._filterGroupBox.Name = "_filterGroupBox";
            this._filterGroupBox.TabStop = false;
            // 
            // _filterFilterTextEdit
            // 
            resources.ApplyResources(this._filterFilterTextEdit, "_filterFilterTextEdit");
            this._filterFilterTextEdit.Name = "_filterFilterTextEdit";
            this._filterFilterTextEdit.EditValueChanged += new System.EventHandler(this.FilterControlTextBox_EditValueChanged);
            // 
            // _crossReferenceButtonPanel
            // 
            this._crossReferenceButtonPanel.Controls.Add(this._crossReferenceButton);
            resources.ApplyResources(this._crossReferenceButtonPanel, "_crossReferenceButtonPanel");
            this._crossReferenceButtonPanel.Name = "_crossReferenceButtonPanel";
            // 
            // _crossReferenceButton
            // 
            this._crossReferenceButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._crossReferenceButton, "_crossReferenceButton");
            this._crossReferenceButton.Name = "_crossReferenceButton";
            this._crossReferenceButton.Click += new System.EventHandler(this.CrossReferenceButton_Click);
            // 
            // _syncButtonPanel
            // 
            this._syncButtonPanel.Controls.Add(this._syncButton);
            this._syncButtonPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this._syncButtonPanel.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this._syncButtonPanel.Size = new System.Drawing.Size(110, 60);
            this._syncButtonPanel.Name = "_syncButtonPanel";
            // 
            // _syncButton
            // 
            this._syncButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._syncButton, "_syncButton");
            this._syncButton.Name = "_syncButton";
            this._syncButton.Click += new System.EventHandler(this.SyncButton_Click);
            // 
            // _showExtraButtonPanel
            // 
            this._showExtraButtonPanel.Controls.Add(this._extraButton);
            resources.ApplyResources(this._showExtraButtonPanel, "_showExtraButtonPanel");
            this._showExtraButtonPanel.Name = "_showExtraButtonPanel";
            // 
            // _extraButton
            // 
            this._extraButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._extraButton, "_extraButton");
            this._extraButton.Name = "_extraButton";
            this._extraButton.Click += new System.EventHandler(this.ExtraButton_Click);
            // 
            // _showSettingsButtonPanel
            // 
            this._showSettingsButtonPanel.Controls.Add(this._settingsButton);
            resources.ApplyResources(this._showSettingsButtonPanel, "_showSettingsButtonPanel");
            this._showSettingsButtonPanel.Name = "_showSettingsButtonPanel";
            // 
            // _settingsButton
            // 
            this._settingsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._settingsButton, "_settingsButton");
            this._settingsButton.Name = "_settingsButton";
            this._settingsButton.Click += new System.EventHandler(this.ShowSettingsButton_Click);
            // 
            // _showSelectionButtonPanel
            // 
            this._showSelectionButtonPanel.BackColor = System.Drawing.Color.Transparent;
            this._showSelectionButtonPanel.Controls.Add(this._showSelectionButton);
            resources.ApplyResources(this._showSelectionButtonPanel, "_showSelectionButtonPanel");
            this._showSelectionButtonPanel.Name = "_showSelectionButtonPanel";
            // 
            // _showSelectionButton
            // 
            this._showSelectionButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._showSelectionButton, "_showSelectionButton");
            this._showSelectionButton.Name = "_showSelectionButton";
            this._showSelectionButton.Click += new System.EventHandler(this.ShowFilterEditor_Click);
            // 
            // _showSelectionButtonPopupMenu
            // 
            this._showSelectionButtonPopupMenu.AddItem(this.contItem);
            this._showSelectionButtonPopupMenu.AddItem(this.projectItem);
            // 
            // contItem
            // 
            this.contItem.Name = "contItem";
            resources.ApplyResources(this.contItem, "contItem");
            this.contItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowFilterEditor_Click);
            // 
            // projectItem
            // 
            this.projectItem.Name = "projectItem";
            resources.ApplyResources(this.projectItem, "projectItem");
            this.projectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ClearFilterButton_Click);
            // 
            // _showImportExportButtonPanel
            // 
            this._showImportExportButtonPanel.Controls.Add(this._importButton);
            resources.ApplyResources(this._showImportExportButtonPanel, "_showImportExportButtonPanel");
            this._showImportExportButtonPanel.Name = "_showImportExportButtonPanel";
            // 
            // _importButton
            // 
            this._importButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._importButton, "_importButton");
            this._importButton.Name = "_importButton";
            this._importButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // _importButtonPopupMenu
            // 
            this._importButtonPopupMenu.AddItem(this._importMenuCmd);
            this._importButtonPopupMenu.AddItem(this._exportMenuCmd);
            // 
            // _importMenuCmd
            // 
            this._importMenuCmd.Name = "_importMenuCmd";
            resources.ApplyResources(this._importMenuCmd, "_importMenuCmd");
            this._importMenuCmd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportButton_Click);
            // 
            // _exportMenuCmd
            // 
            this._exportMenuCmd.Name = "_exportMenuCmd";
            resources.ApplyResources(this._exportMenuCmd, "_exportMenuCmd");
            this._exportMenuCmd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportButton_Click);
            // 
            // _copyButtonPanel
            // 
            this._copyButtonPanel.Controls.Add(this._copyButton);
            resources.ApplyResources(this._copyButtonPanel, "_copyButtonPanel");
            this._copyButtonPanel.Name = "_copyButtonPanel";
            // 
            // _copyButton
            // 
            this._copyButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._copyButton, "_copyButton");
            this._copyButton.Name = "_copyButton";
            this._copyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // _showDeleteButtonPanel
            // 
            this._showDeleteButtonPanel.Controls.Add(this._deleteButton);
            resources.ApplyResources(this._showDeleteButtonPanel, "_showDeleteButtonPanel");
            this._showDeleteButtonPanel.Name = "_showDeleteButtonPanel";
            // 
            // _deleteButton
            // 
            this._deleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._deleteButton, "_deleteButton");
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // _showAddButtonPanel
            // 
            this._showAddButtonPanel.Controls.Add(this._addButton);
            resources.ApplyResources(this._showAddButtonPanel, "_showAddButtonPanel");
            this._showAddButtonPanel.Name = "_showAddButtonPanel";
            // 
            // _addButton
            // 
            this._addButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._addButton, "_addButton");
            this._addButton.Name = "_addButton";
            this._addButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // _auditTrailButtonsPanel
            // 
            resources.ApplyResources(this._auditTrailButtonsPanel, "_auditTrailButtonsPanel");
            this._auditTrailButtonsPanel.Controls.Add(this._auditTrailFlowLayoutPanel);
            this._auditTrailButtonsPanel.Controls.Add(this._selectAllButton);
            this._auditTrailButtonsPanel.Controls.Add(this._deselectAllButton);
            this._auditTrailButtonsPanel.Name = "_auditTrailButtonsPanel";
            // 
            // _auditTrailFlowLayoutPanel
            // 
            resources.ApplyResources(this._auditTrailFlowLayoutPanel, "_auditTrailFlowLayoutPanel");
            this._auditTrailFlowLayoutPanel.Controls.Add(this._auditTrailGroupBox);
            this._auditTrailFlowLayoutPanel.Controls.Add(this._maxSizeLabel);
            this._auditTrailFlowLayoutPanel.Controls.Add(this._maxSizeTextBox);
            this._auditTrailFlowLayoutPanel.Controls.Add(this._maxSizeUnitLabel);
            this._auditTrailFlowLayoutPanel.Name = "_auditTrailFlowLayoutPanel";
            // 
            // _auditTrailGroupBox
            // 
            resources.ApplyResources(this._auditTrailGroupBox, "_auditTrailGroupBox");
            this._auditTrailGroupBox.Controls.Add(this._fdaRadioButton);
            this._auditTrailGroupBox.Controls.Add(this._circularLoggingRadioButton);
            this._auditTrailGroupBox.Name = "_auditTrailGroupBox";
            this._auditTrailGroupBox.TabStop = false;
            // 
            // _fdaRadioButton
            // 
            resources.ApplyResources(this._fdaRadioButton, "_fdaRadioButton");
            this._fdaRadioButton.Name = "_fdaRadioButton";
            this._fdaRadioButton.TabStop = true;
            this._fdaRadioButton.UseVisualStyleBackColor = true;
            // 
            // _circularLoggingRadioButton
            // 
            resources.ApplyResources(this._circularLoggingRadioButton, "_circularLoggingRadioButton");
            this._circularLoggingRadioButton.Name = "_circularLoggingRadioButton";
            this._circularLoggingRadioButton.TabStop = true;
            this._circularLoggingRadioButton.UseVisualStyleBackColor = true;
            // 
            // _maxSizeLabel
            // 
            resources.ApplyResources(this._maxSizeLabel, "_maxSizeLabel");
            this._maxSizeLabel.Name = "_maxSizeLabel";
            // 
            // _maxSizeTextBox
            // 
            resources.ApplyResources(this._maxSizeTextBox, "_maxSizeTextBox");
            this._maxSizeTextBox.Name = "_maxSizeTextBox";
            // 
            // _maxSizeUnitLabel
            // 
            resources.ApplyResources(this._maxSizeUnitLabel, "_maxSizeUnitLabel");
            this._maxSizeUnitLabel.Name = "_maxSizeUnitLabel";
            // 
            // _selectAllButton
            // 
            this._selectAllButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._selectAllButton, "_selectAllButton");
            this._selectAllButton.Name = "_selectAllButton";
            this._selectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
            // 
            // _deselectAllButton
            // 
            this._deselectAllButton.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
            resources.ApplyResources(this._deselectAllButton, "_deselectAllButton");
            this._deselectAllButton.Name = "_deselectAllButton";
            this._deselectAllButton.Click += new System.EventHandler(this.DeselectAllButton_Click);
            // 
            // _generalSettings
            // 
            resources.ApplyResources(this._generalSettings, "_generalSettings");
            this._generalSettings.Name = "_generalSettings";
            this._generalSettings.PageVisible = false;
            // 
            // _gridContextMenuStrip
            // 
            this._gridContextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this._gridContextMenuStrip.Name = "_gridContextMenuStrip";
            resources.ApplyResources(this._gridContextMenuStrip, "_gridContextMenuStrip");
            this._gridContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.GridContextMenuStrip_Opening);
            // 
            // _filterControlTextEdit
            // 
            resources.ApplyResources(this._filterControlTextEdit, "_filterControlTextEdit");
            this._filterControlTextEdit.Name = "_filterControlTextEdit";
            // 
            // DesignerViewControl
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this._contextMenuStrip;
            this.Controls.Add(this._panelBottom);
            this.Name = "DesignerViewControl";
            this.VisibleChanged += new System.EventHandler(this.DesignerViewControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this._panelBottom)).EndInit();
            this._panelBottom.ResumeLayout(false);
            this._panelBottom.PerformLayout();
            this._panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._mainTabControl)).EndInit();
            this._mainTabControl.ResumeLayout(false);
            this._dataGridSettings.ResumeLayout(false);
            this._scrollableControlPanelTab.ResumeLayout(false);
            this._scrollableControlPanelTab.PerformLayout();
            this._showDeleteButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._deleteButtonPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._deleteButtonBarManager)).EndInit();
            this._showAddButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._addButtonPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._addButtonBarManager)).EndInit();
            this._auditTrailButtonsPanel.ResumeLayout(false);
            this._auditTrailButtonsPanel.PerformLayout();
            this._auditTrailFlowLayoutPanel.ResumeLayout(false);
            this._auditTrailFlowLayoutPanel.PerformLayout();
            this._auditTrailGroupBox.ResumeLayout(false);
            this._auditTrailGroupBox.PerformLayout();
            this._filterTextPanel.ResumeLayout(false);
            this._filterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filterFilterTextEdit.Properties)).EndInit();
            this._copyButtonPanel.ResumeLayout(false);
            this._crossReferenceButtonPanel.ResumeLayout(false);
            this._syncButtonPanel.ResumeLayout(false);
            this._showExtraButtonPanel.ResumeLayout(false);
            this._showSettingsButtonPanel.ResumeLayout(false);
            this._showSelectionButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._showSelectionButtonPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._showSelectionButtonBarManager)).EndInit();
            this._showImportExportButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._importButtonPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._importButtonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterControlTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip _contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem clearColumnFilterMenutItem;
        private System.Windows.Forms.ToolStripMenuItem showFilterRowMenutItem;
        private DevExpress.XtraEditors.PanelControl _panelBottom;
        /// <summary>
        /// Assigned to the grid in InitializeGridControl; its Opening event runs
        /// GridContextMenuStrip_Opening.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip _gridContextMenuStrip;
        private System.Windows.Forms.GroupBox _panelFooter;
        /// <summary>
        /// This is the first tab. SetButtonVisibilities removes it and inserts it again at index 0.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage _dataGridSettings;
        /// <summary>
        /// Created hidden (PageVisible false) and never shown by the code in this control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage _generalSettings;
        private DevExpress.XtraTab.XtraTabControl _mainTabControl;
        private DevExpress.XtraEditors.DropDownButton _addButton;
        private DevExpress.XtraBars.BarManager _addButtonBarManager;
        private DevExpress.XtraBars.PopupMenu _addButtonPopupMenu;
        private DevExpress.XtraEditors.SimpleButton _copyButton;
        private System.Windows.Forms.Panel _showImportExportButtonPanel;
        private DevExpress.XtraEditors.DropDownButton _importButton;
        private DevExpress.XtraBars.BarManager _importButtonBarManager;
        private DevExpress.XtraBars.PopupMenu _importButtonPopupMenu;
        private DevExpress.XtraBars.BarButtonItem _importMenuCmd;
        /// <summary>
        /// Exposed publicly as ExportButton; it is an item of the import drop-down menu, not a
        /// separate button.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _exportMenuCmd;
        private System.Windows.Forms.Panel _showSettingsButtonPanel;
        private System.Windows.Forms.Panel _showSelectionButtonPanel;
        /// <summary>
        /// A click on the button body opens the filter editor. Its popup menu's first item does the
        /// same, and the second clears the filter.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton _showSelectionButton;
        private DevExpress.XtraBars.BarManager _showSelectionButtonBarManager;
        private DevExpress.XtraBars.PopupMenu _showSelectionButtonPopupMenu;
        /// <summary>
        /// Its ItemClick runs ShowFilterEditor_Click.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem contItem;
        /// <summary>
        /// Its ItemClick runs ClearFilterButton_Click, which removes column filters and empties the
        /// filter text.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem projectItem;
        private System.Windows.Forms.Panel _showExtraButtonPanel;
        private DevExpress.XtraEditors.SimpleButton _extraButton;
        private DevExpress.XtraEditors.SimpleButton _settingsButton;
        private System.Windows.Forms.Panel _showAddButtonPanel;
        private System.Windows.Forms.Panel _showDeleteButtonPanel;
        private DevExpress.XtraEditors.DropDownButton _deleteButton;
        private DevExpress.XtraBars.BarManager _deleteButtonBarManager;
        private DevExpress.XtraBars.PopupMenu _deleteButtonPopupMenu;
        private System.Windows.Forms.Panel _crossReferenceButtonPanel;
        private DevExpress.XtraEditors.SimpleButton _crossReferenceButton;
        private System.Windows.Forms.Panel _filterTextPanel;
        private System.Windows.Forms.Panel _copyButtonPanel;
        /// <summary>
        /// Created and sized by InitializeComponent but not added to any parent control; filtering
        /// uses _filterFilterTextEdit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _filterControlTextEdit;
        private System.Windows.Forms.GroupBox _filterGroupBox;
        /// <summary>
        /// Its EditValueChanged applies the text filter on each change.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _filterFilterTextEdit;
        private DevExpress.XtraEditors.SimpleButton _selectAllButton;
        private DevExpress.XtraEditors.SimpleButton _deselectAllButton;
        private System.Windows.Forms.Panel _auditTrailButtonsPanel;
        private System.Windows.Forms.GroupBox _auditTrailGroupBox;
        private System.Windows.Forms.RadioButton _fdaRadioButton;
        private System.Windows.Forms.RadioButton _circularLoggingRadioButton;
        private System.Windows.Forms.Label _maxSizeUnitLabel;
        private System.Windows.Forms.Label _maxSizeLabel;
        private System.Windows.Forms.TextBox _maxSizeTextBox;
        private System.Windows.Forms.FlowLayoutPanel _auditTrailFlowLayoutPanel;
        private DevExpress.XtraEditors.XtraScrollableControl _scrollableControlPanelTab;
        private System.Windows.Forms.FlowLayoutPanel _settingsFlowLayoutPanel;
        /// <summary>
        /// Unlike the other button panels, its docking, margin and size are set in code rather than
        /// taken from resources.
        /// </summary>
        private System.Windows.Forms.Panel _syncButtonPanel;
        private DevExpress.XtraEditors.SimpleButton _syncButton;
    }
}
