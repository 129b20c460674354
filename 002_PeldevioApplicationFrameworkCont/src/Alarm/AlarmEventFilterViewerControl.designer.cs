namespace Peldevio.ApplicationFramework.Controls.Alarm
{
    partial class AlarmEventFilterViewerControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Windows Form Designer    
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmEventFilterViewerControl));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNameCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGroupEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditGroupEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnShowAcknowledgedAlarms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditShowAcknowledgedAlarms = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnShowActiveAlarms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditShowActiveAlarms = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnShowInactiveAlarms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditShowInactiveAlarms = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnShowNormalAlarms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditShowNormalAlarms = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditGroupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowAcknowledgedAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowActiveAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowInactiveAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowNormalAlarms)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            resources.ApplyResources(this.gridControl, "gkb");
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.LookAndFeel.SkinName = "Metropolis";
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gkb";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditGroupEnabled,
            this.repositoryItemCheckEditShowAcknowledgedAlarms,
            this.repositoryItemCheckEditShowActiveAlarms,
            this.repositoryItemCheckEditShowInactiveAlarms,
            this.repositoryItemCheckEditShowNormalAlarms});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gridView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(189)))), ((int)(((byte)(233)))));
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNameCaption,
            this.gridColumnGroupEnabled,
            this.gridColumnShowAcknowledgedAlarms,
            this.gridColumnShowActiveAlarms,
            this.gridColumnShowInactiveAlarms,
            this.gridColumnShowNormalAlarms});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gkc";
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNameCaption
            // 
            resources.ApplyResources(this.gridColumnNameCaption, "gkd");
            this.gridColumnNameCaption.FieldName = "Name";
            this.gridColumnNameCaption.Name = "gkd";
            this.gridColumnNameCaption.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnGroupEnabled
            // 
            resources.ApplyResources(this.gridColumnGroupEnabled, "gke");
            this.gridColumnGroupEnabled.ColumnEdit = this.repositoryItemCheckEditGroupEnabled;
            this.gridColumnGroupEnabled.FieldName = "Enabled";
            this.gridColumnGroupEnabled.Name = "gke";
            // 
            // repositoryItemCheckEditGroupEnabled
            // 
            resources.ApplyResources(this.repositoryItemCheckEditGroupEnabled, "gkf");
            this.repositoryItemCheckEditGroupEnabled.Name = "gkf";
            // 
            // gridColumnShowAcknowledgedAlarms
            // 
            resources.ApplyResources(this.gridColumnShowAcknowledgedAlarms, "gkg");
            this.gridColumnShowAcknowledgedAlarms.ColumnEdit = this.repositoryItemCheckEditShowAcknowledgedAlarms;
            this.gridColumnShowAcknowledgedAlarms.FieldName = "ShowAcknowledgedAlarms";
            this.gridColumnShowAcknowledgedAlarms.Name = "gkg";
            // 
            // repositoryItemCheckEditShowAcknowledgedAlarms
            // 
            resources.ApplyResources(this.repositoryItemCheckEditShowAcknowledgedAlarms, "gkh");
            this.repositoryItemCheckEditShowAcknowledgedAlarms.Name = "gkh";
            // 
            // gridColumnShowActiveAlarms
            // 
            resources.ApplyResources(this.gridColumnShowActiveAlarms, "gki");
            this.gridColumnShowActiveAlarms.ColumnEdit = this.repositoryItemCheckEditShowActiveAlarms;
            this.gridColumnShowActiveAlarms.FieldName = "ShowActiveAlarms";
            this.gridColumnShowActiveAlarms.Name = "gki";
            // 
            // repositoryItemCheckEditShowActiveAlarms
            // 
            resources.ApplyResources(this.repositoryItemCheckEditShowActiveAlarms, "gkj");
            this.repositoryItemCheckEditShowActiveAlarms.Name = "gkj";
            // 
            // gridColumnShowInactiveAlarms
            // 
            resources.ApplyResources(this.gridColumnShowInactiveAlarms, "gkk");
            this.gridColumnShowInactiveAlarms.ColumnEdit = this.repositoryItemCheckEditShowInactiveAlarms;
            this.gridColumnShowInactiveAlarms.FieldName = "ShowInactiveAlarms";
            this.gridColumnShowInactiveAlarms.Name = "gkk";
            // 
            // repositoryItemCheckEditShowInactiveAlarms
            // 
            resources.ApplyResources(this.repositoryItemCheckEditShowInactiveAlarms, "gkl");
            this.repositoryItemCheckEditShowInactiveAlarms.Name = "gkl";
            // 
            // gridColumnShowNormalAlarms
            // 
            resources.ApplyResources(this.gridColumnShowNormalAlarms, "gkm");
            this.gridColumnShowNormalAlarms.ColumnEdit = this.repositoryItemCheckEditShowNormalAlarms;
            this.gridColumnShowNormalAlarms.FieldName = "ShowNormalAlarms";
            this.gridColumnShowNormalAlarms.Name = "gkm";
            // 
            // repositoryItemCheckEditShowNormalAlarms
            // 
            resources.ApplyResources(this.repositoryItemCheckEditShowNormalAlarms, "gkn");
            this.repositoryItemCheckEditShowNormalAlarms.Name = "gkn";
            // 
            // AlarmEventFilterViewerControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "AlarmEventFilterViewerControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditGroupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowAcknowledgedAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowActiveAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowInactiveAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowNormalAlarms)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNameCaption;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGroupEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditGroupEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowAcknowledgedAlarms;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditShowAcknowledgedAlarms;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowActiveAlarms;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditShowActiveAlarms;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowInactiveAlarms;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditShowInactiveAlarms;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowNormalAlarms;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditShowNormalAlarms;
        private System.Windows.Forms.BindingSource bindingSource;
    }
}
