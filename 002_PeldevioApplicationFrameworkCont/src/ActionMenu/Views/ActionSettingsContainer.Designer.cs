#pragma warning disable 1591

namespace Peldevio.ApplicationFramework.Controls.ActionMenu.Views
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;
    using Peldevio.ApplicationFramework.Controls.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraEditors;

    partial class ActionSettingsContainer
    {
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionSettingsContainer));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.actionGroupsNestedView = new PeldevioGridCellSelectionView();
            this.actionGroupBands = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.nameColumn = new PeldevioGridColumn();
            this.displayNameColumn = new PeldevioGridColumn();
            this.RepositoryItemActionButtonEdit = new Peldevio.ApplicationFramework.Controls.Grid.Editors.RepositoryItemActionButtonEdit();
            this.actionColumn = new PeldevioGridColumn();
            this.repositoryItemSymbolChooser = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.symbolImages = new System.Windows.Forms.ImageList(this.components);
            this.visibleColumn = new PeldevioGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grid = new PeldevioGridControl(this.components);
            this.nestedView = new PeldevioGridCellSelectionView();
            this.defaultActionsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabContainer = new DevExpress.XtraTab.XtraTabControl();
            this.tabBasic = new DevExpress.XtraTab.XtraTabPage();
            this.tabGroups = new DevExpress.XtraTab.XtraTabPage();
            this.actionGroupsGrid = new PeldevioGridControl(this.components);
            this.actionGroupView = new PeldevioGridCellSelectionView();
            this.actionGroupBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.nameGroupColumn = new PeldevioGridColumn();
            this.showActionImageGroupColumn = new PeldevioGridColumn();
            this.RepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.visibleGroupColumn = new PeldevioGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.actionGroupsNestedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemActionButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSymbolChooser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nestedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabContainer)).BeginInit();
            this.tabContainer.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionGroupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionGroupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // actionGroupsNestedView
            // 
            this.actionGroupsNestedView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.actionGroupsNestedView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.actionGroupsNestedView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.actionGroupsNestedView.Appearance.EvenRow.Options.UseBackColor = true;
            this.actionGroupsNestedView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(73)))), ((int)(((byte)(102)))));
            this.actionGroupsNestedView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.actionGroupsNestedView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.actionGroupsNestedView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.actionGroupsNestedView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.actionGroupsNestedView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.actionGroupsNestedView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.actionGroupsNestedView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(105)))), ((int)(((byte)(106)))));
            this.actionGroupsNestedView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.actionGroupsNestedView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.actionGroupsNestedView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.actionGroupsNestedView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.actionGroupBands});
            this.actionGroupsNestedView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.nameColumn,
            this.actionColumn,
            this.visibleColumn,
            this.displayNameColumn});
            this.actionGroupsNestedView.DefaultRelationIndex = 1;
            this.actionGroupsNestedView.DetailHeight = 196;
            this.actionGroupsNestedView.FireSelectionDoneOnDoubleClick = false;
            this.actionGroupsNestedView.GridControl = this.grid;
            this.actionGroupsNestedView.HandleLayoutInternally = false;
            this.actionGroupsNestedView.HorzScrollStep = 84;
            this.actionGroupsNestedView.Name = "actionGroupsNestedView";
            this.actionGroupsNestedView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.actionGroupsNestedView.OptionsDetail.SmartDetailHeight = true;
            this.actionGroupsNestedView.OptionsView.ColumnAutoWidth = true;
            this.actionGroupsNestedView.OptionsView.ShowIndicator = false;
            this.actionGroupsNestedView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // actionGroupBands
            // 
            resources.ApplyResources(this.actionGroupBands, "actionGroupBands");
            this.actionGroupBands.Columns.Add(this.nameColumn);
            this.actionGroupBands.Columns.Add(this.displayNameColumn);
            this.actionGroupBands.Columns.Add(this.actionColumn);
            this.actionGroupBands.Columns.Add(this.visibleColumn);
            // 
            // nameColumn
            // 
            resources.ApplyResources(this.nameColumn, "nameColumn");
            this.nameColumn.CustomDataType = null;
            this.nameColumn.FieldName = "Name";
            this.nameColumn.Name = "nameColumn";
            // 
            // displayNameColumn
            // 
            resources.ApplyResources(this.displayNameColumn, "displayNameColumn");
            this.displayNameColumn.ColumnEdit = this.RepositoryItemActionButtonEdit;
            this.displayNameColumn.CustomDataType = null;
            this.displayNameColumn.FieldName = "DisplayName";
            this.displayNameColumn.Name = "displayNameColumn";
            this.displayNameColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // RepositoryItemActionButtonEdit
            // 
            resources.ApplyResources(this.RepositoryItemActionButtonEdit, "RepositoryItemActionButtonEdit");
            this.RepositoryItemActionButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemActionButtonEdit.Name = "RepositoryItemActionButtonEdit";
            this.RepositoryItemActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // actionColumn
            // 
            resources.ApplyResources(this.actionColumn, "actionColumn");
            this.actionColumn.ColumnEdit = this.repositoryItemSymbolChooser;
            this.actionColumn.CustomDataType = null;
            this.actionColumn.FieldName = "Symbol";
            this.actionColumn.Name = "actionColumn";
            // 
            // repositoryItemSymbolChooser
            // 
            this.repositoryItemSymbolChooser.ActionButtonIndex = 1;
            resources.ApplyResources(this.repositoryItemSymbolChooser, "repositoryItemSymbolChooser");
            this.repositoryItemSymbolChooser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ""),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "")});
            this.repositoryItemSymbolChooser.Name = "repositoryItemSymbolChooser";
            this.repositoryItemSymbolChooser.PopupSizeable = true;
            this.repositoryItemSymbolChooser.SmallImages = this.symbolImages;
            this.repositoryItemSymbolChooser.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.ImageComboBox_CloseUp);
            this.repositoryItemSymbolChooser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ActionImageChoose_ButtonClick);
            this.repositoryItemSymbolChooser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ActionImageChoose_KeyDown);
            // 
            // symbolImages
            // 
            this.symbolImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.symbolImages, "symbolImages");
            this.symbolImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // visibleColumn
            // 
            resources.ApplyResources(this.visibleColumn, "visibleColumn");
            this.visibleColumn.ColumnEdit = this.repositoryItemCheckEdit2;
            this.visibleColumn.CustomDataType = null;
            this.visibleColumn.FieldName = "Visible";
            this.visibleColumn.Name = "visibleColumn";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // grid
            // 
            this.grid.AllowAddNewRow = true;
            this.grid.AllowDeleteRow = true;
            this.grid.AllowEditRow = true;
            this.grid.AutoCommitAllRows = true;
            this.grid.DesignerLoaderHost = null;
            resources.ApplyResources(this.grid, "grid");
            this.grid.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.actionGroupsNestedView;
            gridLevelNode1.RelationName = "ActionGroup";
            this.grid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grid.LookAndFeel.SkinName = "Office 2010 Silver";
            this.grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid.MainView = this.nestedView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemActionButtonEdit,
            this.repositoryItemSymbolChooser,
            this.repositoryItemCheckEdit2});
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.nestedView,
            this.actionGroupsNestedView});
            this.grid.Load += new System.EventHandler(this.GridViewLevelDefaultView);
            // 
            // nestedView
            // 
            this.nestedView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.nestedView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.nestedView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.nestedView.Appearance.EvenRow.Options.UseBackColor = true;
            this.nestedView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(73)))), ((int)(((byte)(102)))));
            this.nestedView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.nestedView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.nestedView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.nestedView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(105)))), ((int)(((byte)(106)))));
            this.nestedView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.nestedView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.nestedView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.nestedView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(105)))), ((int)(((byte)(106)))));
            this.nestedView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.nestedView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.nestedView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.nestedView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.defaultActionsBand});
            this.nestedView.FireSelectionDoneOnDoubleClick = false;
            this.nestedView.GridControl = this.grid;
            this.nestedView.HorzScrollStep = 84;
            this.nestedView.Name = "nestedView";
            this.nestedView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.nestedView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.nestedView.OptionsView.ShowColumnHeaders = false;
            this.nestedView.OptionsView.ShowHorizontalLines = ((DevExpress.Utils.DefaultBoolean)(DevExpress.Utils.DefaultBoolean.False));
            this.nestedView.OptionsView.ShowIndicator = false;
            this.nestedView.OptionsView.ShowVerticalLines = ((DevExpress.Utils.DefaultBoolean)(DevExpress.Utils.DefaultBoolean.False));
            this.nestedView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.GridView1_MasterRowGetLevelDefaultView);
            // 
            // defaultActionsBand
            // 
            resources.ApplyResources(this.defaultActionsBand, "defaultActionsBand");
            // 
            // bindingSource
            // 
            this.bindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.BindingSource1_AddingNew);
            // 
            // tabContainer
            // 
            resources.ApplyResources(this.tabContainer, "tabContainer");
            this.tabContainer.Name = "tabContainer";
            this.tabContainer.SelectedTabPage = this.tabBasic;
            this.tabContainer.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBasic,
            this.tabGroups});
            this.tabContainer.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.PartTabs_SelectedPageChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.grid);
            this.tabBasic.Name = "tabBasic";
            resources.ApplyResources(this.tabBasic, "tabBasic");
            // 
            // tabGroups
            // 
            this.tabGroups.Controls.Add(this.actionGroupsGrid);
            this.tabGroups.Name = "tabGroups";
            resources.ApplyResources(this.tabGroups, "tabGroups");
            // 
            // actionGroupsGrid
            // 
            this.actionGroupsGrid.AllowAddNewRow = true;
            this.actionGroupsGrid.AllowDeleteRow = true;
            this.actionGroupsGrid.AllowEditRow = true;
            this.actionGroupsGrid.AutoCommitAllRows = false;
            this.actionGroupsGrid.DataSource = this.bindingSource;
            this.actionGroupsGrid.DesignerLoaderHost = null;
            resources.ApplyResources(this.actionGroupsGrid, "actionGroupsGrid");
            this.actionGroupsGrid.EmbeddedNavigator.Name = "";
            this.actionGroupsGrid.LookAndFeel.SkinName = "Office 2010 Silver";
            this.actionGroupsGrid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.actionGroupsGrid.MainView = this.actionGroupView;
            this.actionGroupsGrid.Name = "actionGroupsGrid";
            this.actionGroupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemImageComboBox,
            this.repositoryItemCheckEdit1});
            this.actionGroupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.actionGroupView});
            // 
            // actionGroupView
            // 
            this.actionGroupView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.actionGroupView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.actionGroupView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.actionGroupView.Appearance.EvenRow.Options.UseBackColor = true;
            this.actionGroupView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(73)))), ((int)(((byte)(102)))));
            this.actionGroupView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.actionGroupView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.actionGroupView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.actionGroupView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(105)))), ((int)(((byte)(106)))));
            this.actionGroupView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.actionGroupView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.actionGroupView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.actionGroupView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(105)))), ((int)(((byte)(106)))));
            this.actionGroupView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.actionGroupView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.actionGroupView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.actionGroupView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.actionGroupBand});
            this.actionGroupView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.nameGroupColumn,
            this.showActionImageGroupColumn,
            this.visibleGroupColumn});
            this.actionGroupView.FireSelectionDoneOnDoubleClick = false;
            this.actionGroupView.GridControl = this.actionGroupsGrid;
            this.actionGroupView.HorzScrollStep = 84;
            this.actionGroupView.Name = "actionGroupView";
            this.actionGroupView.OptionsDetail.EnableMasterViewMode = false;
            this.actionGroupView.OptionsDetail.ShowDetailTabs = false;
            // 
            // actionGroupBand
            // 
            resources.ApplyResources(this.actionGroupBand, "actionGroupBand");
            this.actionGroupBand.Columns.Add(this.nameGroupColumn);
            this.actionGroupBand.Columns.Add(this.showActionImageGroupColumn);
            this.actionGroupBand.Columns.Add(this.visibleGroupColumn);
            // 
            // nameGroupColumn
            // 
            resources.ApplyResources(this.nameGroupColumn, "nameGroupColumn");
            this.nameGroupColumn.CustomDataType = null;
            this.nameGroupColumn.FieldName = "Name";
            this.nameGroupColumn.Name = "nameGroupColumn";
            // 
            // showActionImageGroupColumn
            // 
            resources.ApplyResources(this.showActionImageGroupColumn, "showActionImageGroupColumn");
            this.showActionImageGroupColumn.ColumnEdit = this.RepositoryItemImageComboBox;
            this.showActionImageGroupColumn.CustomDataType = null;
            this.showActionImageGroupColumn.FieldName = "Symbol";
            this.showActionImageGroupColumn.Name = "showActionImageGroupColumn";
            // 
            // RepositoryItemImageComboBox
            // 
            this.RepositoryItemImageComboBox.ActionButtonIndex = 1;
            resources.ApplyResources(this.RepositoryItemImageComboBox, "RepositoryItemImageComboBox");
            this.RepositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ""),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "")});
            this.RepositoryItemImageComboBox.Name = "RepositoryItemImageComboBox";
            this.RepositoryItemImageComboBox.PopupSizeable = true;
            this.RepositoryItemImageComboBox.SmallImages = this.symbolImages;
            this.RepositoryItemImageComboBox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ActionGroupImageChoose_ButtonClick);
            this.RepositoryItemImageComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ActionGroupImageChoose_KeyDown);
            // 
            // visibleGroupColumn
            // 
            resources.ApplyResources(this.visibleGroupColumn, "visibleGroupColumn");
            this.visibleGroupColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.visibleGroupColumn.CustomDataType = null;
            this.visibleGroupColumn.FieldName = "Visible";
            this.visibleGroupColumn.Name = "visibleGroupColumn";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // imageAddButton
            // 
            resources.ApplyResources(this.imageAddButton, "imageAddButton");
            this.imageAddButton.Name = "imageAddButton";
            this.imageAddButton.Click += new System.EventHandler(this.ImageAddButton_Click);
            // 
            // imageRemoveButton
            // 
            resources.ApplyResources(this.imageRemoveButton, "imageRemoveButton");
            this.imageRemoveButton.Name = "imageRemoveButton";
            this.imageRemoveButton.Click += new System.EventHandler(this.ImageRemoveButton_Click);
            // 
            // ActionSettingsContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imageRemoveButton);
            this.Controls.Add(this.imageAddButton);
            this.Controls.Add(this.tabContainer);
            this.Name = "ActionSettingsContainer";
            ((System.ComponentModel.ISupportInitialize)(this.actionGroupsNestedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemActionButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSymbolChooser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nestedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabContainer)).EndInit();
            this.tabContainer.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionGroupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionGroupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private PeldevioGridControl grid;
        private BindingSource bindingSource;
        private PeldevioGridCellSelectionView nestedView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand defaultActionsBand;
        private XtraTabControl tabContainer;
        private XtraTabPage tabBasic;
        private XtraTabPage tabGroups;
        private PeldevioGridControl actionGroupsGrid;
        private PeldevioGridCellSelectionView actionGroupView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand actionGroupBand;
        private PeldevioGridColumn nameGroupColumn;
        private PeldevioGridCellSelectionView actionGroupsNestedView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand actionGroupBands;
        private PeldevioGridColumn nameColumn;
        private PeldevioGridColumn displayNameColumn;
        private Peldevio.ApplicationFramework.Controls.Grid.Editors.RepositoryItemActionButtonEdit RepositoryItemActionButtonEdit;
        private PeldevioGridColumn actionColumn;
        private RepositoryItemImageComboBox repositoryItemSymbolChooser;
        private ImageList symbolImages;
        private PeldevioGridColumn showActionImageGroupColumn;
        private RepositoryItemImageComboBox RepositoryItemImageComboBox;
        private PeldevioGridColumn visibleGroupColumn;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PeldevioGridColumn visibleColumn;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private SimpleButton imageAddButton;
        private SimpleButton imageRemoveButton;
    }
}
