namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class DataExchangeDirectionControl
    {
        private IContainer components;
        private PeldevioGridControl m_Grid;
        private PeldevioGridRowSelectionView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private PeldevioGridColumn processControllerNameColumn;
        private PeldevioGridColumn fromAuthorizatioColumn;
        private PeldevioGridColumn toAuthorizatioColumn;
        private PeldevioGridColumn descriptionColumn;
        private Button okButton;
        private Button cancelbutton;
        private Button helpButton;

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataExchangeDirectionControl));
            this.m_Grid = new PeldevioGridControl(this.components);
            this.gridView = new PeldevioGridRowSelectionView();
            this.processControllerNameColumn = new PeldevioGridColumn();
            this.descriptionColumn = new PeldevioGridColumn();
            this.fromAuthorizatioColumn = new PeldevioGridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toAuthorizatioColumn = new PeldevioGridColumn();
            this.okButton = new Button();
            this.cancelbutton = new Button();
            this.helpButton = new Button();
            ((ISupportInitialize)this.m_Grid).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit).BeginInit();
            this.SuspendLayout();
            //
            // m_Grid
            //
            this.m_Grid.AllowAddNewRow = true;
            this.m_Grid.AllowDeleteRow = true;
            this.m_Grid.AllowEditRow = true;
            resources.ApplyResources(this.m_Grid, "m_Grid");
            this.m_Grid.AutoCommitAllRows = false;
            this.m_Grid.DesignerLoaderHost = null;
            this.m_Grid.EmbeddedNavigator.Name = "";
            this.m_Grid.LookAndFeel.SkinName = "Office 2013";
            this.m_Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_Grid.MainView = this.gridView;
            this.m_Grid.Name = "m_Grid";
            this.m_Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit });
            this.m_Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            //
            // gridView
            //
            this.gridView.Appearance.EvenRow.BackColor = Color.FromArgb(50, 240, 240, 240);
            this.gridView.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
            this.gridView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = Color.FromArgb(49, 106, 170);
            this.gridView.Appearance.FocusedCell.ForeColor = Color.FromArgb(255, 255, 255);
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(49, 106, 197);
            this.gridView.Appearance.FocusedRow.ForeColor = Color.FromArgb(255, 255, 255);
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = Color.FromArgb(49, 106, 197);
            this.gridView.Appearance.SelectedRow.ForeColor = Color.FromArgb(255, 255, 255);
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                this.processControllerNameColumn,
                this.descriptionColumn,
                this.fromAuthorizatioColumn,
                this.toAuthorizatioColumn });
            this.gridView.GridControl = this.m_Grid;
            this.gridView.HorzScrollStep = 3;
            this.gridView.Name = "gridView";
            //
            // processControllerNameColumn
            //
            resources.ApplyResources(this.processControllerNameColumn, "processControllerNameColumn");
            this.processControllerNameColumn.CustomDataType = null;
            this.processControllerNameColumn.FieldName = "ControllerName";
            this.processControllerNameColumn.Name = "processControllerNameColumn";
            //
            // descriptionColumn
            //
            resources.ApplyResources(this.descriptionColumn, "descriptionColumn");
            this.descriptionColumn.CustomDataType = null;
            this.descriptionColumn.FieldName = "Description";
            this.descriptionColumn.Name = "descriptionColumn";
            //
            // fromAuthorizatioColumn
            //
            resources.ApplyResources(this.fromAuthorizatioColumn, "fromAuthorizatioColumn");
            this.fromAuthorizatioColumn.ColumnEdit = this.repositoryItemCheckEdit;
            this.fromAuthorizatioColumn.CustomDataType = null;
            this.fromAuthorizatioColumn.FieldName = "IsFromDirection";
            this.fromAuthorizatioColumn.Name = "fromAuthorizatioColumn";
            //
            // repositoryItemCheckEdit
            //
            resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            //
            // toAuthorizatioColumn
            //
            this.toAuthorizatioColumn.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.toAuthorizatioColumn, "toAuthorizatioColumn");
            this.toAuthorizatioColumn.ColumnEdit = this.repositoryItemCheckEdit;
            this.toAuthorizatioColumn.CustomDataType = null;
            this.toAuthorizatioColumn.FieldName = "IsToDirection";
            this.toAuthorizatioColumn.Name = "toAuthorizatioColumn";
            //
            // okButton
            //
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okbutton_Click);
            //
            // cancelbutton
            //
            resources.ApplyResources(this.cancelbutton, "cancelbutton");
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.UseVisualStyleBackColor = true;
            this.cancelbutton.Click += new EventHandler(this.cancelbutton_Click);
            //
            // helpButton
            //
            resources.ApplyResources(this.helpButton, "helpButton");
            this.helpButton.Name = "helpButton";
            //
            // DataExchangeDirectionControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cancelbutton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.m_Grid);
            this.Name = "DataExchangeDirectionControl";
            this.FormClosed += new FormClosedEventHandler(this.dataExchangeDirectionControl_FormClosed);
            this.Load += new EventHandler(this.dataExchangeDirectionControl_Load);
            this.HelpRequested += new HelpEventHandler(this.dataExchangeDirectionControl_HelpRequested);
            ((ISupportInitialize)this.m_Grid).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit).EndInit();
            this.ResumeLayout(false);
        }
    }
}
