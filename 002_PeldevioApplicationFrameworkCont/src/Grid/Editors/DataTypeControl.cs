/*
 * Shows one row per friendly data type name from the helper and binds them to a grid whose Size
 * and ArraySize cells are edited with an integer spinner. OK, a double-click or Enter sets
 * DialogResult to OK, reads the focused row back into SelectedDataTypeInfo and raises
 * SelectionDone, while Cancel raises it with DialogResult Cancel. A flag set by key-up events from
 * cell editors keeps an Enter typed while editing from ending the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.BandedGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    /// <summary>
    /// Represents a control that is used for settings data types. It is a
    /// UI element that consists a list of values, however only one value
    /// of them can be selected.
    /// </summary>
    public partial class DataTypeControl : UserControl
    {
        /// <summary>
        /// Changes only through the SelectedDataTypeInfo setter, so it always holds an item of the
        /// list or null.
        /// </summary>
        private DataTypeInfo _selectedDataTypeInfo;
        /// <summary>
        /// Set to true by key-up events from a cell editor; the next grid key-up clears it, so only
        /// an Enter outside editing completes the choice.
        /// </summary>
        private bool _canFireSelectionDone;
        private readonly List<DataTypeInfo> _dataTypeInfos;
        /// <summary>
        /// Set before SelectionDone is raised, so handlers can read whether OK or Cancel was
        /// chosen.
        /// </summary>
        private DialogResult _dialogResult;

        private IContainer components;
        private PeldevioGridControl peldevioGridControl1;
        private PeldevioGridRowSelectionView gridView;
        private PeldevioGridColumn gridColumnDataType;
        private PeldevioGridColumn gridColumnSize;
        private PeldevioGridColumn gridColumnArraySize;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;

        /// <summary>
        /// Occurs when the selection is made
        /// </summary>
        public event EventHandler SelectionDone;

        /// <summary>
        /// Gets the collection of supported data types
        /// </summary>
        public List<DataTypeInfo> DataTypeInfos => _dataTypeInfos;

        /// <summary>
        /// Gets the result of modal dialog
        /// </summary>
        public DialogResult DialogResult
        {
            get => _dialogResult;
            private set => _dialogResult = value;
        }

        /// <summary>
        /// Gets and sets the selected item
        /// </summary>
        public DataTypeInfo SelectedDataTypeInfo
        {
            get => _selectedDataTypeInfo;
            set
            {
                // A null or foreign item gives -1 and is ignored, so the previous selection stays
                // in place.
                int index = DataTypeInfos.IndexOf(value);
                if (index < 0)
                    return;

                // Maps the list index to a grid row handle, which can differ from the index when
                // the view reorders rows.
                int rowHandle = gridView.GetRowHandle(index);
                peldevioGridControl1.SelectRow(rowHandle);
                _selectedDataTypeInfo = value;
            }
        }

        public DataTypeControl()
        {
            InitializeComponent();

            _dataTypeInfos = new List<DataTypeInfo>();
            PopulateDataTypes();

            // The list is filled before binding so the grid shows all rows at once.
            peldevioGridControl1.DataSource = DataTypeInfos;

            _canFireSelectionDone = false;

            // Hook events
            gridView.ShowingEditor += OnShowingEditor;
            gridView.KeyUp += OnKeyUp;
            // Double-clicks go through OnGridControlDoubleClick instead, which applies the same OK
            // path as the button.
            gridView.FireSelectionDoneOnDoubleClick = false;
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            // When the flag is set, the Enter belongs to an editor and is not treated as a
            // confirmation.
            if (_canFireSelectionDone == false && e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                DialogResult = DialogResult.OK;
                SetSelectedItem(e);
                return;
            }

            // After key goes up, we should always update the flag
            _canFireSelectionDone = false;
        }

        /// <summary>
        /// Resets size & arrays size properties
        /// </summary>
        public void ResetValues()
        {
            // One is the spinner's minimum, so the reset values stay within its range.
            DataTypeInfos.ForEach(d => d.ArraySize = 1);
            DataTypeInfos.ForEach(d => d.Size = 1);
            // The plain List raises no change notifications, so the grid must be told to reread
            // the values.
            peldevioGridControl1.GridView.RefreshData();
        }

        private void PopulateDataTypes()
        {
            foreach (string friendlyName in BEDATATYPETypeConverterHelper.GetFriendlyNames())
            {
                DataTypeInfos.Add(new DataTypeInfo(friendlyName));
            }
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            SetSelectedItem(e);
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            FireSelectionDone(e);
        }

        private void SetSelectedItem(EventArgs e)
        {
            // If nothing is selected the cast yields null, which the setter ignores.
            SelectedDataTypeInfo = peldevioGridControl1.GetSelectedObject() as DataTypeInfo;
            FireSelectionDone(e);
        }

        private void FireSelectionDone(EventArgs e)
        {
            // While any cell holds an invalid value, no SelectionDone is raised, for OK and Cancel
            // alike.
            if (gridView.HasColumnErrors)
                return;

            if (SelectionDone is null)
                return;

            // Raised with a null sender; listeners read DialogResult and SelectedDataTypeInfo from
            // this control.
            SelectionDone(null, e);
        }

        private void OnGridControlDoubleClick(object sender, EventArgs e)
        {
            OnOkButtonClick(sender, e);
        }

        private void OnGridControlEditorKeyUp(object sender, KeyEventArgs e)
        {
            _canFireSelectionDone = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column FieldNames bind to DataTypeInfo properties, and both size columns share one
        /// spinner limited to whole numbers from 1 to 255.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataTypeControl));
            peldevioGridControl1 = new PeldevioGridControl(components);
            gridView = new PeldevioGridRowSelectionView();
            gridColumnDataType = new PeldevioGridColumn();
            gridColumnSize = new PeldevioGridColumn();
            repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            gridColumnArraySize = new PeldevioGridColumn();
            panelControl = new DevExpress.XtraEditors.PanelControl();
            okButton = new DevExpress.XtraEditors.SimpleButton();
            cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)peldevioGridControl1).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit).BeginInit();
            ((ISupportInitialize)panelControl).BeginInit();
            panelControl.SuspendLayout();
            SuspendLayout();
            // 
            // peldevioGridControl1
            // 
            peldevioGridControl1.AllowAddNewRow = true;
            peldevioGridControl1.AllowDeleteRow = true;
            peldevioGridControl1.AllowEditRow = true;
            resources.ApplyResources(peldevioGridControl1, "peldevioGridControl1");
            peldevioGridControl1.AutoCommitAllRows = false;
            peldevioGridControl1.DesignerLoaderHost = null;
            peldevioGridControl1.EmbeddedNavigator.Name = "";
            peldevioGridControl1.LookAndFeel.SkinName = "DevExpress Style";
            peldevioGridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            peldevioGridControl1.MainView = gridView;
            peldevioGridControl1.Name = "peldevioGridControl1";
            peldevioGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemSpinEdit});
            peldevioGridControl1.ViewCollection.AddRange(new BaseView[] {
                gridView});
            peldevioGridControl1.EditorKeyUp += new KeyEventHandler(OnGridControlEditorKeyUp);
            peldevioGridControl1.DoubleClick += new EventHandler(OnGridControlDoubleClick);
            // 
            // gridView
            // 
            gridView.Appearance.EvenRow.BackColor = Color.FromArgb(64, 224, 224, 224);
            gridView.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
            gridView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            gridView.Appearance.EvenRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedCell.BackColor = Color.FromArgb(49, 106, 197);
            gridView.Appearance.FocusedCell.ForeColor = Color.FromArgb(255, 255, 255);
            gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(49, 140, 231);
            gridView.Appearance.FocusedRow.ForeColor = Color.FromArgb(255, 255, 255);
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView.Appearance.SelectedRow.BackColor = Color.FromArgb(49, 140, 231);
            gridView.Appearance.SelectedRow.ForeColor = Color.FromArgb(255, 255, 255);
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView.Columns.AddRange(new BandedGridColumn[] {
                gridColumnDataType,
                gridColumnSize,
                gridColumnArraySize});
            gridView.GridControl = peldevioGridControl1;
            gridView.HorzScrollStep = 3;
            gridView.Name = "gridView";
            // 
            // gridColumnDataType
            // 
            resources.ApplyResources(gridColumnDataType, "gridColumnDataType");
            gridColumnDataType.CustomDataType = null;
            gridColumnDataType.FieldName = "FriendlyName";
            gridColumnDataType.Name = "gridColumnDataType";
            // 
            // gridColumnSize
            // 
            resources.ApplyResources(gridColumnSize, "gridColumnSize");
            gridColumnSize.ColumnEdit = repositoryItemSpinEdit;
            gridColumnSize.CustomDataType = null;
            gridColumnSize.FieldName = "Size";
            gridColumnSize.Name = "gridColumnSize";
            // 
            // repositoryItemSpinEdit
            // 
            repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit.IsFloatValue = false;
            repositoryItemSpinEdit.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
            repositoryItemSpinEdit.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
            // 
            // gridColumnArraySize
            // 
            resources.ApplyResources(gridColumnArraySize, "gridColumnArraySize");
            gridColumnArraySize.ColumnEdit = repositoryItemSpinEdit;
            gridColumnArraySize.CustomDataType = null;
            gridColumnArraySize.FieldName = "ArraySize";
            gridColumnArraySize.Name = "gridColumnArraySize";
            // 
            // panelControl
            // 
            panelControl.Controls.Add(okButton);
            panelControl.Controls.Add(cancelButton);
            resources.ApplyResources(panelControl, "panelControl");
            panelControl.Name = "panelControl";
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.LookAndFeel.UseDefaultLookAndFeel = false;
            okButton.LookAndFeel.UseWindowsXPTheme = true;
            okButton.MaximumSize = new Size(75, 23);
            okButton.Name = "okButton";
            okButton.Click += new EventHandler(OnOkButtonClick);
            // 
            // cancelButton
            // 
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            cancelButton.LookAndFeel.UseWindowsXPTheme = true;
            cancelButton.MaximumSize = new Size(75, 23);
            cancelButton.Name = "cancelButton";
            cancelButton.Click += new EventHandler(OnCancelButtonClick);
            // 
            // DataTypeControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(peldevioGridControl1);
            Controls.Add(panelControl);
            Name = "DataTypeControl";
            ((ISupportInitialize)peldevioGridControl1).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit).EndInit();
            ((ISupportInitialize)panelControl).EndInit();
            panelControl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
