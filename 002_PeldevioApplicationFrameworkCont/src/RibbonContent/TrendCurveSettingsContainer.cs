/*
 * Lets the user edit the curves of the trend viewer that is the current global selection, in a
 * grid bound to a list of clones of those curves. Adding, deleting and editing rows change only
 * the clones; Apply replaces the viewer's curves with the clones. Each curve is checked in order
 * for a name, a data source that resolves to a data item or log item, a data source no other curve
 * uses, and a non-negative thickness. The host reads Valid before calling Apply, and Valid is
 * false while the data source popup is open or a cell is being edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Core.Api.GlobalReference;
using Core.Api.Service;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Controls.Trend;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    public class TrendCurveSettingsContainer : UserControl, IFinalizeClosing, IUserControl
    {
        #region private fields

        /// <summary>
        /// Set to true in the constructor and never changed, so in CheckIfValid only the popup flag
        /// and the grid's edit state decide.
        /// </summary>
        private readonly bool _notModifiedDuringInitialization;

        private readonly MultiLanguageEditClonesHelper _multiLanguageEditClonesHelper;

        /// <summary>
        /// Clones of the viewer's curves, bound to the grid through gridBindingSource; the viewer's
        /// own curves are not touched until Apply.
        /// </summary>
        private BindingList<ICurve> _curves;

        /// <summary>
        /// False from the data source editor's Popup until its QueryResultValue; CheckIfValid
        /// reports invalid while it is false.
        /// </summary>
        private bool _filterPopupClosed;

        private EventHandler _selectionDone;

        private System.ComponentModel.IContainer components;

        #endregion private fields

        #region c'tor

        public TrendCurveSettingsContainer()
        {
            InitializeComponent();

            Text = TextsIde.TrendCurveSettingsText;
            _notModifiedDuringInitialization = true;
            _filterPopupClosed = true;
            // The viewer is passed as a WPF DependencyObject; the as cast gives null if the viewer
            // is not one.
            _multiLanguageEditClonesHelper = new MultiLanguageEditClonesHelper(TrendViewer as System.Windows.DependencyObject);
            globalDataItemContainerEdit.QueryResultValue += GlobalDataItemContainerEdit_QueryResultValue;
            globalDataItemContainerEdit.Popup += GlobalDataItemContainerEdit_Popup;
            globalDataItemContainerEdit.GridControl = gridControl;
            logItemContainerEdit.GridControl = gridControl;
            colorColumn.OptionsFilter.AllowAutoFilter = false;

            // Must run after the clones helper is created, because InitializeCurves calls it.
            CreateCurves();
        }

        #endregion c'tor

        #region properties

        private ITrendViewer TrendViewer
        {
            // Null when the primary selection is not a trend viewer.
            get { return GlobalSelectionService.PrimarySelection as ITrendViewer; }
        }

        private IGlobalSelectionService GlobalSelectionService
        {
            get { return ServiceContainerCF.GetService<IGlobalSelectionService>(); }
        }

        #endregion properties

        #region public methods and events

        protected virtual void FinalizeClose(DialogResult dialogResult)
        {
        }

        protected virtual event EventHandler SelectionDone
        {
            add { _selectionDone += value; }
            remove { _selectionDone -= value; }
        }

        #endregion public methods and events

        #region private methods

        /// <summary>
        /// Applies changes.
        /// </summary>
        protected virtual void Apply()
        {
            // Takes index 0 until the list is empty, instead of enumerating the collection while
            // removing from it.
            while (TrendViewer.Curves.Count > 0)
            {
                TrendViewer.RemoveCurve(TrendViewer.Curves[0]);
            }
            foreach (var curve in _curves)
            {
                TrendViewer.AddCurve(curve);
            }
            // The grid's list is emptied once its curves are in the viewer.
            _curves.Clear();
            // Runs after the viewer holds the new curves, so the helper works on the curves just
            // added.
            _multiLanguageEditClonesHelper.Apply(TrendViewer.Curves);
        }

        private void CreateCurves()
        {
            if (TrendViewer.Curves != null)
            {
                // Sorts the viewer's curves by Number before they are cloned.
                TrendViewer.Curves.SortPropertyName = "Number";
            }

            InitializeCurves();

            // ICurve is an interface the binding source cannot create, so new rows come from
            // bindingSource_AddingNew.
            gridBindingSource.AllowNew = true;
            gridBindingSource.DataSource = _curves;
        }

        /// <summary>
        /// Initializes curves from input trend viewer.
        /// </summary>
        private void InitializeCurves()
        {
            _curves = new BindingList<ICurve>();

            _multiLanguageEditClonesHelper.Initialize(TrendViewer.Curves);
            foreach (ICurve curve in _multiLanguageEditClonesHelper.GetClones<ICurve>())
            {
                _curves.Add(curve);
            }
        }

        /// <summary>
        /// Stops at the first failed check and sets that column's error text, so one call reports
        /// at most one problem. Checks run in order: name, data source resolves, data source
        /// unique, thickness.
        /// </summary>
        private bool CurveIsValid(ICurve curve)
        {
            var result = false;
            if (string.IsNullOrEmpty(curve.DisplayName))
            {
                gridControl.GridView.SetColumnError(nameColumn, TextsIde.CurveEmptyNameErrorText);
            }
            else if (!DataSourceNameNotEmpty(curve))
            {
                gridControl.GridView.SetColumnError(dataSourceNameColumn, TextsIde.CurveDataSourceMustBeSet);
                gridControl.GridView.SetColumnError(performanceColumn, TextsIde.CurveDataSourceMustBeSet);
            }
            else if (!DataSourceNameAppearsOnlyOnce(curve))
            {
                gridControl.GridView.SetColumnError(dataSourceNameColumn, TextsIde.CurveDataSourceMustBeUnique);
                gridControl.GridView.SetColumnError(performanceColumn, TextsIde.CurveDataSourceMustBeUnique);
            }
            else if (!ThicknessIsPositive(curve))
            {
                gridControl.GridView.SetColumnError(thicknessColumn, TextsIde.CurveThicknessMustBePositive);
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// True when the name resolves to a global data item or, failing that, to a log item; a
        /// name that resolves to neither fails.
        /// </summary>
        private bool DataSourceNameNotEmpty(ICurve curve)
        {
            var globalReferenceService = ServiceContainerCF.GetService<IGlobalReferenceService>();
            if (globalReferenceService.GetObject<IGlobalDataItemBase>(curve.DataSourceName) != null)
            {
                return true;
            }
            return globalReferenceService.GetObject<ILogItem>(curve.DataSourceName) != null;
        }

        private bool DataSourceNameAppearsOnlyOnce(ICurve curve)
        {
            // Data source names used by more than one curve, ignoring null and empty names.
            // Example: names A, A, B give {A}, so a curve using A fails and a curve using B
            // passes.
            var allDataSourceNames = _curves.GroupBy(c => c.DataSourceName).Where(group => group.Count() > 1).Select(group => group.Key).Where(name => !string.IsNullOrEmpty(name));
            if (allDataSourceNames.Any())
            {

                return !allDataSourceNames.Contains(curve.DataSourceName);
            }
            return true;
        }

        private bool ThicknessIsPositive(ICurve curve)
        {
            // Zero passes; only negative thickness fails.
            return curve.Thickness >= 0;
        }

        /// <summary>
        /// Checks if all curves are valid.
        /// </summary>
        private bool CheckIfValid()
        {
            // Moves the focused row along with the list, so the column errors set by CurveIsValid
            // land on the row of the curve being checked. Returns at the first invalid curve. With
            // no curves the loop is skipped and only the flags decide.
            gridControl.GridView.MoveFirst();
            foreach (var curve in _curves)
            {
                if (!CurveIsValid(curve))
                {
                    return false;
                }
                gridControl.GridView.MoveNext();
            }
            if (_filterPopupClosed && _notModifiedDuringInitialization)
            {
                // A cell still in edit mode makes the control invalid.
                return gridView.IsEditing == false;
            }
            return false;
        }

        private void bindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = CreateCurve();
        }

        private void gridView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            var item = e.Row as ICurve;
            // Rows that are not curves are left as they are.
            if (item == null)
            {
                return;
            }

            if (CurveIsValid(item))
            {
                e.Valid = true;
            }
            else
            {
                e.Valid = false;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            CreateNewCurve();
        }

        private void CreateNewCurve()
        {
            _curves.Add(CreateCurve());
        }

        private ICurve CreateCurve()
        {
            // Each new curve gets a display name that no current curve has, so a new row passes
            // the name check.
            var result = new Curve();
            result.DisplayName = CreateUniqueCurveName();
            return result;
        }

        private string CreateUniqueCurveName()
        {
            var nameCreationService = ServiceContainerCF.GetService<INameCreationService>();
            var defaultName = "Curve";
            // "Curve" is the base name; the service gets every current display name and compares
            // them with the current culture's rules.
            return nameCreationService.CreateUniqueName(defaultName, _curves.Select(curve => curve.DisplayName).ToList(), StringComparison.CurrentCulture);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no curve is selected.
            var curve = gridControl.GetSelectedObject() as ICurve;
            if (curve == null)
            {
                return;
            }
            _curves.Remove(curve);

        }

        private void GlobalDataItemContainerEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            _filterPopupClosed = true;
        }

        private void GlobalDataItemContainerEdit_Popup(object sender, EventArgs e)
        {
            _filterPopupClosed = false;
        }
        #endregion private methods

        #region explicit IFinalizeClosing implementation

        /// <summary>
        /// Routes subscriptions through the protected virtual SelectionDone, which stores them in
        /// _selectionDone.
        /// </summary>
        event EventHandler IFinalizeClosing.SelectionDone
        {
            add { SelectionDone += value; }
            remove { SelectionDone -= value; }
        }

        void IFinalizeClosing.FinalizeClose()
        {
            // Closing without a result is passed on as DialogResult.None.
            FinalizeClose(DialogResult.None);
        }

        void IFinalizeClosing.FinalizeClose(DialogResult dialogResult)
        {
            FinalizeClose(dialogResult);
        }

        #endregion explicit IFinalizeClosing implementation

        #region explicit IUserControl implementation

        bool IUserControl.Valid
        {
            get { return CheckIfValid(); }
        }

        event EventHandler IUserControl.SelectionDone
        {
            // Handlers added through this interface are not stored.
            add { }
            remove { }
        }

        void IUserControl.Apply()
        {
            Apply();
        }

        /// <summary>
        /// Edits live only in the cloned list, so nothing was written to the viewer that would need
        /// undoing.
        /// </summary>
        void IUserControl.Cancel()
        {
        }
        #endregion explicit IUserControl implementation

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendCurveSettingsContainer));
            this.gridControl = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridControl(this.components);
            this.gridBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridCellSelectionView();
            this.nameColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.dataSourceNameColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.performanceColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.typeColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.colorColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.thicknessColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.performanceAutoColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.datatypeColumn = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.colorEdit = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioRepositoryColorEdit();
            this.thicknessColumnRepositoryTextEdit = new Peldevio.ApplicationFramework.Controls.Grid.Editors.RepositoryItemExpressionButtonEdit();
            this.datatypeRepositoryItemComboBox1 = new Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress.DataConnectionGridCombobox();
            this.globalDataItemsObserver = new Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers.GloballyAvailableDataSourcesObserver();
            this.globalDataItemContainerEdit = new Peldevio.ApplicationFramework.Controls.Trend.GlobalDataItemContainerEdit();
            this.logItemContainerEdit = new Peldevio.ApplicationFramework.Controls.DataLogger.LogItemContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datatypeRepositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalDataItemContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logItemContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thicknessColumnRepositoryTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.AllowAddNewRow = true;
            this.gridControl.AllowDeleteRow = true;
            this.gridControl.AllowEditRow = true;
            this.gridControl.AutoCommitAllRows = false;
            this.gridControl.DataSource = this.gridBindingSource;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.datatypeRepositoryItemComboBox1,
            this.globalDataItemContainerEdit,
            this.logItemContainerEdit,
            this.colorEdit,
            this.thicknessColumnRepositoryTextEdit});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridBindingSource
            // 
            this.gridBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bindingSource_AddingNew);
            // 
            // gridView
            // 
            this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.gridView.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gridView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(73)))), ((int)(((byte)(102)))));
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(105)))), ((int)(((byte)(106)))));
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(103)))), ((int)(((byte)(104)))));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.AutoCommitAllRows = false;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn,
            this.dataSourceNameColumn,
            this.performanceColumn,
            this.performanceAutoColumn,
            this.colorColumn,
            this.thicknessColumn,
            this.typeColumn,
            this.datatypeColumn});
            this.gridView.FireSelectionDoneOnDoubleClick = false;
            this.gridView.GridControl = this.gridControl;
            this.gridView.HorzScrollStep = 95;
            this.gridView.Name = "gridView";
            this.gridView.RowHeight = 47;
            this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_ValidateRow);
            // 
            // nameColumn
            // 
            resources.ApplyResources(this.nameColumn, "nameColumn");
            this.nameColumn.CustomDataType = null;
            this.nameColumn.FieldName = "DisplayName";
            this.nameColumn.Name = "nameColumn";
            // 
            // dataSourceNameColumn
            // 
            resources.ApplyResources(this.dataSourceNameColumn, "dataSourceNameColumn");
            this.dataSourceNameColumn.ColumnEdit = this.globalDataItemContainerEdit;
            this.dataSourceNameColumn.CustomDataType = null;
            this.dataSourceNameColumn.FieldName = "TagName";
            this.dataSourceNameColumn.Name = "dataSourceNameColumn";
            // 
            // performanceColumn
            // 
            resources.ApplyResources(this.performanceColumn, "performanceColumn");
            this.performanceColumn.ColumnEdit = this.logItemContainerEdit;
            this.performanceColumn.CustomDataType = null;
            this.performanceColumn.FieldName = "TagName";
            this.performanceColumn.Name = "performanceColumn";
            // 
            // typeColumn
            // 
            resources.ApplyResources(this.typeColumn, "typeColumn");
            this.typeColumn.ColumnEdit = this.datatypeRepositoryItemComboBox1;
            this.typeColumn.CustomDataType = null;
            this.typeColumn.FieldName = "DataTypeName";
            this.typeColumn.Name = "typeColumn";
            // 
            // colorColumn
            // 
            resources.ApplyResources(this.colorColumn, "colorColumn");
            this.colorColumn.ColumnEdit = this.colorEdit;
            this.colorColumn.CustomDataType = null;
            this.colorColumn.FieldName = "Hue";
            this.colorColumn.Name = "colorColumn";
            // 
            // thicknessColumn
            // 
            resources.ApplyResources(this.thicknessColumn, "thicknessColumn");
            this.thicknessColumn.CustomDataType = null;
            this.thicknessColumn.FieldName = "Thickness";
            this.thicknessColumn.Name = "thicknessColumn";
            // 
            // performanceAutoColumn
            // 
            resources.ApplyResources(this.performanceAutoColumn, "performanceAutoColumn");
            this.performanceAutoColumn.ColumnEdit = this.thicknessColumnRepositoryTextEdit;
            this.performanceAutoColumn.CustomDataType = null;
            this.performanceAutoColumn.FieldName = "PerformanceAutoName";
            this.performanceAutoColumn.Name = "performanceAutoColumn";
            // 
            // datatypeColumn
            // 
            resources.ApplyResources(this.datatypeColumn, "datatypeColumn");
            this.datatypeColumn.ColumnEdit = this.datatypeRepositoryItemComboBox1;
            this.datatypeColumn.CustomDataType = null;
            this.datatypeColumn.FieldName = "DataTypeName";
            this.datatypeColumn.Name = "datatypeColumn";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // colorEdit
            // 
            resources.ApplyResources(this.colorEdit, "colorEdit");
            this.colorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit.CloseOnOuterMouseClick = false;
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.PopupSizeable = false;
            // 
            // thicknessColumnRepositoryTextEdit
            // 
            resources.ApplyResources(this.thicknessColumnRepositoryTextEdit, "thicknessColumnRepositoryTextEdit");
            this.thicknessColumnRepositoryTextEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.thicknessColumnRepositoryTextEdit.Name = "thicknessColumnRepositoryTextEdit";
            // 
            // datatypeRepositoryItemComboBox1
            // 
            this.datatypeRepositoryItemComboBox1.CloseOnOuterMouseClick = false;
            this.datatypeRepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datatypeRepositoryItemComboBox1.CloseOnLostFocus = false;
            this.datatypeRepositoryItemComboBox1.DataSourcesObserver = this.globalDataItemsObserver;
            resources.ApplyResources(this.datatypeRepositoryItemComboBox1, "datatypeRepositoryItemComboBox1");
            this.datatypeRepositoryItemComboBox1.Name = "datatypeRepositoryItemComboBox1";
            this.datatypeRepositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // globalDataItemContainerEdit
            // 
            this.globalDataItemContainerEdit.CloseOnOuterMouseClick = false;
            this.globalDataItemContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.globalDataItemContainerEdit.CloseOnLostFocus = false;
            this.globalDataItemContainerEdit.DataSourcesObserver = this.globalDataItemsObserver;
            resources.ApplyResources(this.globalDataItemContainerEdit, "globalDataItemContainerEdit");
            this.globalDataItemContainerEdit.Name = "globalDataItemContainerEdit";
            this.globalDataItemContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // logItemContainerEdit
            // 
            this.logItemContainerEdit.CloseOnOuterMouseClick = false;
            this.logItemContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.logItemContainerEdit.CloseOnLostFocus = false;
            resources.ApplyResources(this.logItemContainerEdit, "logItemContainerEdit");
            this.logItemContainerEdit.Name = "logItemContainerEdit";
            this.logItemContainerEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // TrendCurveSettingsContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.gridControl);
            this.Name = "TrendCurveSettingsContainer";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datatypeRepositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalDataItemContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logItemContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thicknessColumnRepositoryTextEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridControl gridControl;
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridCellSelectionView gridView;
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn nameColumn;
        /// <summary>
        /// This column and performanceColumn both bind TagName, one with a global data item editor
        /// and one with a log item editor, which is why CurveIsValid marks both on a data source
        /// error.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn dataSourceNameColumn;
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn performanceColumn;
        /// <summary>
        /// This column's editor is thicknessColumnRepositoryTextEdit.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn performanceAutoColumn;
        /// <summary>
        /// This column and typeColumn both bind DataTypeName with the same combo box editor.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn datatypeColumn;
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn typeColumn;
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn colorColumn;
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn thicknessColumn;
        private System.Windows.Forms.BindingSource gridBindingSource;
        private System.Windows.Forms.Button btnNew;
        private Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers.GloballyAvailableDataSourcesObserver globalDataItemsObserver;
        private Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress.DataConnectionGridCombobox datatypeRepositoryItemComboBox1;
        private Peldevio.ApplicationFramework.Controls.Trend.GlobalDataItemContainerEdit globalDataItemContainerEdit;
        private Peldevio.ApplicationFramework.Controls.DataLogger.LogItemContainerEdit logItemContainerEdit;
        private System.Windows.Forms.Button btnDelete;
        private Peldevio.ApplicationFramework.Controls.Grid.PeldevioRepositoryColorEdit colorEdit;
        private Peldevio.ApplicationFramework.Controls.Grid.Editors.RepositoryItemExpressionButtonEdit thicknessColumnRepositoryTextEdit;

        /// <summary>
        /// The components container owns the grid control and binding source created with it in
        /// InitializeComponent; the base call disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    
    }
}
