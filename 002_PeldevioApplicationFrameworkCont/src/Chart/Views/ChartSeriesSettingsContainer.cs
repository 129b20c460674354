/*
 * Edits the series of the globally selected chart in a grid without touching the chart until
 * Apply. The constructor clones each chart series into a local BindingList that the grid binds to.
 * Before editing, it saves the language resource items behind each original series' Labels
 * binding, keyed by the hash code of that series' clone. Apply empties the chart's series list,
 * moves the edited clones into it and rebinds the chart's multi-language properties. It then
 * merges the saved resource data back into the new bindings. The combobox popup and query-result
 * handlers toggle needApply, which GridDataValid uses to gate validity.
 */
#region Namespace Imports

using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Core.Api.Service;

using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Controls.Chart.ViewModels;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

using Binding = System.Windows.Data.Binding;

#endregion

namespace Peldevio.ApplicationFramework.Controls.Chart.Views
{
    /// <summary>
    /// Represents chart series settings dialog.
    /// </summary>
    public class ChartSeriesSettingsContainer : UserControl, IFinalizeClosing, IUserControl
    {
        #region Fields

        /// <summary>
        /// Fired then settings selection is done.
        /// </summary>
        protected virtual event EventHandler SelectionDone;

        /// <summary>
        /// Whether settings need to be applied.
        /// </summary>
        private bool needApply = true;

        /// <summary>
        /// Whether the grid data may be reported as valid.
        /// </summary>
        private readonly bool validationEnabled = true;

        /// <summary>
        /// Data source used in series data grid combobox.
        /// </summary>
        private BindingList<ISeries> series;

        /// <summary>
        /// Language dependent resource items of a chart.
        /// </summary>
        private readonly Dictionary<int, List<IDesignerResourceItem>> itemStorageForRestorableChartProperties =
            new Dictionary<int, List<IDesignerResourceItem>>();

        /// <summary>
        /// Language service.
        /// </summary>
        private IMultiLanguageService multiLanguageService;

        #endregion


        #region Properties

        /// <summary>
        /// Accessor for multi-language service API.
        /// </summary>
        private IMultiLanguageService MultiLanguageService =>
            multiLanguageService ?? (multiLanguageService = ServiceContainerCF.GetService<IMultiLanguageService>());


        /// <summary>
        /// Currently selected chart.
        /// </summary>
        private IChart CurrentChart => GlobalSelectionService.PrimarySelection as IChart;

        /// <summary>
        /// Global selection service API.
        /// </summary>
        private IGlobalSelectionService GlobalSelectionService => ServiceContainerCF.GetService<IGlobalSelectionService>();

        #endregion


        #region Constructors

        /// <summary>
        /// Creates new instance of ChartSeriesSettingsContainer.
        /// </summary>
        public ChartSeriesSettingsContainer()
        {
            // Must come first: the repository items and columns used by the following lines are
            // created here.
            InitializeComponent();

            repGlobalDataSourceComboBox.QueryResultValue += QueryResultValueEventHandler;
            repGlobalDataSourceComboBox.Popup += PopupEventHandler;

            // Must precede StoreResourceItemsForRestorableChartProperties, which reads series[i],
            // and that list is created by FillData inside PopulateGrid.
            PopulateGrid();

            StoreResourceItemsForRestorableChartProperties();

            // Depends on CurrentChart, so like PopulateGrid it requires the primary selection to
            // be an IChart when the control is constructed.
            SetChartStyleColumnVisible();

            // Fills the axis-type editor with the values of YAxisTypes; the gcAxisType column
            // edits YAxisType through it.
            repositoryItemImageComboBox1.Items.AddEnum(typeof(YAxisTypes));

            gridColumnLabels.OptionsFilter.AllowAutoFilter = false;

            repGlobalDataSourceComboBox.IsAddSupported = false;

            gridColumnStyle.OptionsFilter.AllowAutoFilter = false;

            Text = TextsIde.ChartSeriesDialogTitle;
        }


        #endregion


        #region Methods

        /// <summary>
        /// Populates grid.
        /// </summary>
        private void PopulateGrid()
        {
            // CurrentChart is null when the primary selection is not an IChart, so this method
            // requires a chart to be selected.
            var dataView = CurrentChart.Series;

            if (dataView is ISortableBindingList sortableBindingList)
            {
                // The sort is set on the chart's own list, not on the local copy that the grid
                // shows.
                sortableBindingList.SortPropertyName = "SeriesType";
            }

            FillData();

            // The grid edits the clones, so the chart's series stay unchanged until Apply replaces
            // them.
            bindingSource.DataSource = series;
            bindingSource.AllowNew = true;
        }

        private void FillData()
        {
            // Each chart series must implement ICloneable; otherwise the cast throws
            // InvalidCastException. Clones keep the chart's order, which
            // StoreResourceItemsForRestorableChartProperties relies on when it pairs them by
            // index.
            series = new BindingList<ISeries>();

            foreach (ISeries item in CurrentChart.Series)
            {
                ISeries newSeriesItem = (ISeries)((ICloneable)item).Clone();

                series.Add(newSeriesItem);
            }
        }

        private void SetChartStyleColumnVisible()
        {
            // Reads the ChartType enum field named after the current chart type and checks it for
            // ChartTypeMulticolorSeriesAttribute, so exactly one of the two colour columns is
            // visible.
            bool chartTypeMultiColoredSeries =
                typeof(ChartType).GetField(
                        CurrentChart.ChartType.ToString())
                    .IsDefined(
                        typeof(ChartTypeMulticolorSeriesAttribute), false);


            gridColumnStyle.Visible = !chartTypeMultiColoredSeries;
            gridColumnMultiStyle.Visible = chartTypeMultiColoredSeries;
        }

        private void StoreResourceItemsForRestorableChartProperties()
        {
            // Pairs chart series i with clone i, so both lists must have the same length and
            // order. Both are cast to the concrete Series type.
            for (int i = 0; i < CurrentChart.Series.Count; i++)
            {
                var chartSeries = (Series)CurrentChart.Series[i];
                var seriesCopy = (Series)series[i];

                // The items come from the original series but are stored under the clone's hash
                // code. Apply later puts that clone into the chart, where
                // BindResourceItemsForRestorableChartProperties looks it up by the same hash code.
                BindResourceItems(chartSeries, seriesCopy, Series.LabelsProperty);
            }
        }

        private void BindResourceItemsForRestorableChartProperties()
        {
            // After Apply these are the edited clones plus any series added in the grid. Added
            // series have no stored entry.
            foreach (Series item in CurrentChart.Series)
            {
                var series = item;

                BindResourceItems(series, Series.LabelsProperty);
            }
        }

        private IEnumerable<IDesignerResourceItem> GetResourceItemsFromBinding(DependencyObject obj,
            DependencyProperty dependencyProperty)
        {
            // Returns nothing when the property has no MultiBinding.
            var multiBinding = BindingOperations.GetMultiBinding(obj, dependencyProperty);

            if (multiBinding == null)
            {
                yield break;
            }

            foreach (var binding in multiBinding.Bindings)
            {
                // Only plain Binding entries whose Source is an IDesignerResourceItem are
                // returned; any other entry is skipped.
                var resourceItem = (binding as Binding)?.Source as IDesignerResourceItem;

                if (resourceItem != null)
                {
                    yield return resourceItem;
                }
            }
        }

        private void BindResourceItems(DependencyObject source, DependencyObject target,
            DependencyProperty dependencyProperty)
        {
            var resourceItems = GetResourceItemsFromBinding(source, dependencyProperty).ToList();

            // Dictionary.Add throws ArgumentException when a key is already present, so two
            // targets with equal hash codes would fail here.
            itemStorageForRestorableChartProperties.Add(target.GetHashCode(), resourceItems);
        }

        private void BindResourceItems(DependencyObject source, DependencyProperty dependencyProperty)
        {
            var sourceResourceItems = GetResourceItemsFromBinding(source, dependencyProperty).ToList();

            // When no saved entry exists, as for a series added in the dialog, each new item has
            // its current value shifted and its reference value set to null.
            if (!itemStorageForRestorableChartProperties.TryGetValue(source.GetHashCode(),
                out var destinationResourceItems))
            {
                foreach (var sourceItem in sourceResourceItems)
                {
                    SetCurrentValueToDestinationReferenceValue(sourceItem, null);
                }

                return;
            }

            // Items are paired by position up to the shorter list. With 3 new items and 2 saved
            // ones, only the first 2 are merged and the third is left as is.
            var length = Math.Min(sourceResourceItems.Count, destinationResourceItems.Count);

            for (var i = 0; i < length; i++)
            {
                var destinationItem = destinationResourceItems[i];
                var sourceItem = sourceResourceItems[i];

                SetCurrentValueToDestinationReferenceValue(sourceItem, destinationItem.ReferenceValue);

                // Languages that exist only in the saved item are copied over. A language that the
                // new item already has keeps the new item's value.
                foreach (var languageValue in destinationItem.LanguageValues)
                {
                    if (sourceItem.LanguageValues.ContainsKey(languageValue.Key))
                    {
                        continue;
                    }

                    sourceItem.LanguageValues.Add(languageValue.Key, languageValue.Value);
                }
            }
        }

        private void SetCurrentValueToDestinationReferenceValue(IDesignerResourceItem destinationItem,
            object destinationValue)
        {
            // Does nothing when no current language is set, so values stay as the rebind produced
            // them.
            if (string.IsNullOrEmpty(MultiLanguageService.CurrentLanguage))
            {
                return;
            }

            // The parameter named destinationItem is the item being updated. Its old reference
            // value becomes its current value, and the passed value becomes its new reference
            // value.
            destinationItem.CurrentValue = destinationItem.ReferenceValue;
            destinationItem.ReferenceValue = destinationValue;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure marks that column of the
        /// focused row. Thickness must lie between 1 and 25 inclusive.
        /// </summary>
        private bool ValidateSeries(ISeries ds)
        {
            if (string.IsNullOrEmpty(ds.DisplayName))
            {
                gridControl.GridView.SetColumnError(gcSeriesName, TextsIde.CurveEmptyNameErrorText);

                return false;
            }

            if (string.IsNullOrEmpty(ds.XValuesDataConnection))
            {
                gridControl.GridView.SetColumnError(gcDataSource, TextsIde.ChartSeriesDataSourceMustBeSet);

                return false;
            }

            if (ds.Thickness < 1 || ds.Thickness > 25)
            {
                gridControl.GridView.SetColumnError(gcThickness, TextsIde.ValueOutOfRange);

                return false;
            }

            // A null Size passes, because a lifted comparison with null is false.
            int? thickness = ds.Size;

            if (thickness < 0)
            {
                gridControl.GridView.SetColumnError(gcSize, TextsIde.ValueOutOfRange);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates grid data.
        /// </summary>
        /// <returns>Returns whether data is valid.</returns>
        private bool GridDataValid()
        {
            GridView grid = gridControl.GridView;

            // Moving to the first row and then one row per passing series keeps the focused row on
            // the series being checked. This assumes the grid's row order matches the list order.
            grid.MoveFirst();

            foreach (ISeries ds in series)
            {
                if (ValidateSeries(ds))
                {
                    gridControl.GridView.MoveNext();

                    continue;
                }

                return false;
            }

            // Even when every series passes, the result is false while the data-source popup has
            // cleared needApply or while a cell is still being edited.
            return needApply && validationEnabled && !peldevioGridCellSelectionView1.IsEditing;
        }

        /// <summary>
        /// Adding a new object to the data binding will fire this.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddNew(object sender, AddingNewEventArgs e)
        {
            // A row added in the grid starts as a Series with a unique display name.
            e.NewObject = NewLineSeries();
        }

        /// <summary>
        /// Row validating event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnValidateRow(object sender, ValidateRowEventArgs e)
        {
            object addedRecord = e.Row;

            // Rows that are not ISeries keep the event's default validity.
            if (!(addedRecord is ISeries ds))
            {
                return;
            }

            if (ValidateSeries(ds))
            {
                e.Valid = true;

                return;
            }

            e.Valid = false;
        }

        /// <summary>
        /// Add button event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddSignalClick(object sender, EventArgs e)
        {
            AddNewSeries();
        }

        /// <summary>
        /// Adds a new series.
        /// </summary>
        private void AddNewSeries()
        {
            // The BindingList raises a change notification, so the new series shows up in the grid
            // through the binding.
            series.Add(NewLineSeries());
        }

        /// <summary>
        /// Gets a new bar series.
        /// </summary>
        /// <returns>A new initialized <see cref="Series"/> instance.</returns>
        private ISeries NewLineSeries()
        {
            var ds = new Series();

            ds.DisplayName = CreateUniqueSeriesName();

            return ds;
        }

        /// <summary>
        /// Creates unique name for series by using <see cref="INameCreationService"/>.
        /// </summary>
        /// <returns>A unique name for and a new bar series.</returns>
        private string CreateUniqueSeriesName()
        {
            INameCreationService nameCreationService = ServiceContainerCF.GetService<INameCreationService>();

            // The name is unique only among the series in the local list, including unsaved rows,
            // not among other charts.
            return nameCreationService.CreateUniqueName("series", series.Select(s => s.DisplayName).ToList(), StringComparison.CurrentCulture);
        }

        /// <summary>
        /// Remove button event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRemoveSignalClick(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected. Removing the series affects only the local
            // list; the chart loses it on Apply.
            ISeries ds = CurrentSeriesItem;

            if (ds is null)
            {
                return;
            }

            series.Remove(ds);
        }

        /// <summary>
        /// Returns currently selected series item.
        /// </summary>
        private ISeries CurrentSeriesItem => gridControl.GetSelectedObject() as ISeries;

        /// <summary>
        /// Adjusts series labels for chart series.
        /// </summary>
        /// <param name="series">Chart series.</param>
        private void AdjustSeriesLabels(ISeries series)
        {
            // Makes the label count equal GetLowestCommonSize by trimming from the end or padding
            // with empty strings. For example, 5 labels with a size of 3 lose their last 2, and 1
            // label with a size of 3 gains 2 empty ones.
            if (series.Labels == null)
            {
                series.Labels = new LabelsList();
            }

            int labelCount = series.GetLowestCommonSize();

            if (labelCount == series.Labels.Count)
            {
                return;
            }

            for (int i = series.Labels.Count; i > labelCount; i--)
            {
                var labels = series.Labels;

                labels.RemoveAt(labels.Count - 1);
            }

            for (int i = series.Labels.Count; i < labelCount; i++)
            {
                series.Labels.Add(string.Empty);
            }
        }

        // Ugly hack, because of a bug in DevExpress static derived lookup edit control
        // http://www.devexpress.com/Support/Center/Question/Details/T130284
        // http://www.devexpress.com/Support/Center/Question/Details/T132618
        // Queried value will be set to the row.
        private void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e)
        {
            // Sets needApply back to true once a value has been chosen, so GridDataValid can again
            // report valid data.
            needApply = true;
        }

        // Ugly hack, because of a bug in DevExpress static derived lookup edit control
        // http://www.devexpress.com/Support/Center/Question/Details/T130284
        // http://www.devexpress.com/Support/Center/Question/Details/T132618
        // Queried value will not be set to the row.
        private void PopupEventHandler(object sender, EventArgs e)
        {
            // While the popup is open, needApply is false and GridDataValid returns false.
            needApply = false;
        }

        #endregion

        #region IFinalizeClosing Members

        /// <summary>
        /// Fired then settings selection is done.
        /// </summary>
        event EventHandler IFinalizeClosing.SelectionDone
        {
            add { SelectionDone += value; }
            remove { SelectionDone -= value; }
        }

        void IFinalizeClosing.FinalizeClose()
        {
            // The parameterless form forwards DialogResult.None.
            FinalizeClose(DialogResult.None);
        }

        /// <summary>
        /// Finalizes control closing.
        /// </summary>
        /// <param name="dialogResult">Dialog result gathered from closing process.</param>
        protected virtual void FinalizeClose(DialogResult dialogResult)
        {
        }

        void IFinalizeClosing.FinalizeClose(DialogResult dialogResult)
        {
            FinalizeClose(dialogResult);
        }

        /// <summary>
        /// Validates dialog input.
        /// </summary>
        /// <returns>Returns whether all input are valid.</returns>
        bool IUserControl.Valid => GridDataValid();

        #endregion

        #region IUserControl Members

        /// <summary>
        /// Fired when changes must be applied.
        /// </summary>
        void IUserControl.Apply()
        {
            Apply();
        }

        /// <summary>
        /// Fired when changes must be applied.
        /// </summary>
        protected virtual void Apply()
        {
            ChartHost chartHost = null;

            // Always removes the element at index 0, once for each original entry, which leaves
            // the chart's series list empty.
            for (int i = CurrentChart.Series.Count; i > 0; i--)
            {
                ISeriesList dataView = CurrentChart.Series;
                ISeries ds = CurrentChart.Series[0];

                dataView.Remove(ds);
            }

            // The local objects themselves move into the chart after their labels are normalized,
            // so the resource-item keys stored under their hash codes still match.
            foreach (ISeries ds in series)
            {
                AdjustSeriesLabels(ds);

                CurrentChart.Series.Add(ds);
            }

            // Empties only the local list; the chart keeps the series just added to it.
            series.Clear();

            // The direct cast throws when the current chart is not a ChartHost.
            chartHost = (ChartHost)CurrentChart;

            var service = chartHost.GetService<IDesignerProjectItemService>();

            // The host's resource items are removed and the host is rebound. The merge that
            // follows must come after the rebind, because it reads the bindings that the rebind
            // creates.
            MultiLanguageService.RemoveAllResourceItems(service.Instance.Name, chartHost.Name, new[] { ChartHost.HeaderProperty.Name });

            new MultiLanguagePropertyBinder().Bind(chartHost, null, false);

            BindResourceItemsForRestorableChartProperties();
        }

        /// <summary>
        /// Fired then settings selection is done.
        /// </summary>
        event EventHandler IUserControl.SelectionDone
        {
            // Handlers added through this interface are discarded; only the IFinalizeClosing event
            // stores subscribers.
            add { }
            remove { }
        }

        /// <summary>
        /// Nothing needs undoing here, because all edits were made on clones and the chart changes
        /// only in Apply.
        /// </summary>
        void IUserControl.Cancel()
        {
        }

        #endregion

        #region Button event handler

        /// <summary>
        /// Open <see cref="ChartLabelsWindow"/> to configure the label.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void OnLabelSampleValueDataSource_ButtonClicked(object sender, ButtonPressedEventArgs e)
        {
            // Opens the labels dialog for the selected series. Only a true result from ShowDialog
            // replaces the series labels with those of the view model, in the view model's order.
            var currentChart = CurrentSeriesItem;

            if (!(currentChart is ISeries chart))
            {
                return;
            }

            var viewModel = new ChartSeriesViewModel(chart);

            var dialogResult = new ChartLabelsWindow()
            {
                DataContext = viewModel
            }.ShowDialog();

            if (dialogResult == true)
            {
                if (chart.Labels == null)
                {
                    chart.Labels = new LabelsList();
                }
                else
                {
                    chart.Labels.Clear();
                }

                foreach (var item in viewModel.ChartSeriesItemSet)
                {
                    chart.Labels.Add(item.Label);
                }
            }

            // Refreshes the row whether or not the dialog was confirmed, so the grid shows the
            // current labels.
            gridControl.GridView.UpdateCurrentRow();
        }

        /// <summary>
        /// Open <see cref="ChartColorsWindow"/> to configure the color.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void OnSeriesColor_ButtonClicked(object sender, ButtonPressedEventArgs e)
        {
            var currentChart = CurrentSeriesItem;

            if (!(currentChart is ISeries chart))
            {
                return;
            }

            var viewModel = new ChartSeriesViewModel(chart);

            // Opens the colours dialog. On a true result, the series labels are rebuilt from the
            // view model items just as in the labels handler.
            var dialogResult = new ChartColorsWindow()
            {
                DataContext = viewModel
            }.ShowDialog();

            if (dialogResult == true)
            {
                if (chart.Labels == null)
                {
                    chart.Labels = new LabelsList();
                }
                else
                {
                    chart.Labels.Clear();
                }

                foreach (var item in viewModel.ChartSeriesItemSet)
                {
                    chart.Labels.Add(item.Label);
                }
            }

            gridControl.GridView.UpdateCurrentRow();
        }

        #endregion


        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container created in InitializeComponent, which owns the
            // grid, binding source and repository items.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the generated component.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartSeriesSettingsContainer));
            gridControl = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridControl(components);
            bindingSource = new System.Windows.Forms.BindingSource(components);
            peldevioGridCellSelectionView1 = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridCellSelectionView();
            gcSeriesName = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            gcDataSource = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioGridColumn();
            globalDataSourcesObserver1 = new Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers.GloballyAvailableArrayDataSourcesObserver();
            repGlobalDataSourceComboBox = new DataConnectionGridCombobox();
            gridColumnDataOccurence = new PeldevioGridColumn();
            gcSize = new PeldevioGridColumn();
            gridColumnLabels = new PeldevioGridColumn();
            repositoryItemLabels = new RepositoryItemButtonEdit();
            gridColumnStyle = new PeldevioGridColumn();
            gridColumnMultiStyle = new PeldevioGridColumn();
            gcThickness = new PeldevioGridColumn();
            gcAxisType = new PeldevioGridColumn();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            btnAddSignal = new System.Windows.Forms.Button();
            btnClearList = new System.Windows.Forms.Button();
            repositoryItemColorEdit1 = new PeldevioRepositoryColorEdit();
            gridColumnRestoreColors = new PeldevioGridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            repositoryItemMultiColorEdit1 = new PeldevioRepositoryMultiColorEdit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.peldevioGridCellSelectionView1)).BeginInit();
            ((ISupportInitialize)(this.repGlobalDataSourceComboBox)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLabels)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMultiColorEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.AllowAddNewRow = true;
            this.gridControl.AllowDeleteRow = true;
            this.gridControl.AllowEditRow = true;
            this.gridControl.AutoCommitAllRows = false;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.DesignerLoaderHost = null;
            this.gridControl.EmbeddedNavigator.Name = "";
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.LookAndFeel.SkinName = "Dark Side";
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.peldevioGridCellSelectionView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repGlobalDataSourceComboBox,
            this.repositoryItemImageComboBox1,
            this.repositoryItemLabels,
            this.repositoryItemColorEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemMultiColorEdit1,
            this.repositoryItemColorEdit1});
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.peldevioGridCellSelectionView1});
            // 
            // bindingSource
            // 
            this.bindingSource.AddingNew += this.OnAddNew;
            // 
            // peldevioGridCellSelectionView1
            // 
            this.peldevioGridCellSelectionView1.Appearance.EvenRow.BackColor = Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.peldevioGridCellSelectionView1.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
            this.peldevioGridCellSelectionView1.Appearance.EvenRow.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.peldevioGridCellSelectionView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.peldevioGridCellSelectionView1.Appearance.FocusedCell.BackColor = Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(72)))), ((int)(((byte)(101)))));
            this.peldevioGridCellSelectionView1.Appearance.FocusedCell.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(103)))));
            this.peldevioGridCellSelectionView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.peldevioGridCellSelectionView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.peldevioGridCellSelectionView1.Appearance.FocusedRow.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(103)))));
            this.peldevioGridCellSelectionView1.Appearance.SelectedRow.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(103)))));
            this.peldevioGridCellSelectionView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.peldevioGridCellSelectionView1.Appearance.SelectedRow.BackColor = Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(105)))));
            this.peldevioGridCellSelectionView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.peldevioGridCellSelectionView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.peldevioGridCellSelectionView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.peldevioGridCellSelectionView1.AutoCommitAllRows = false;
            this.peldevioGridCellSelectionView1.Columns.AddRange(new BandedGridColumn[] {
            this.gcSeriesName,
            this.gcDataSource,
            this.gridColumnDataOccurence,
            this.gcSize,
            this.gridColumnLabels,
            this.gridColumnStyle,
            this.gridColumnMultiStyle,
            this.gcThickness,
            this.gcAxisType,
            this.gridColumnRestoreColors});
            this.peldevioGridCellSelectionView1.GridControl = this.gridControl;
            this.peldevioGridCellSelectionView1.Name = "peldevioGridCellSelectionView1";
            this.peldevioGridCellSelectionView1.FireSelectionDoneOnDoubleClick = false;
            this.peldevioGridCellSelectionView1.HorzScrollStep = 25;
            this.peldevioGridCellSelectionView1.OptionsDetail.EnableMasterViewMode = false;
            this.peldevioGridCellSelectionView1.OptionsDetail.ShowDetailTabs = false;
            this.peldevioGridCellSelectionView1.RowHeight = 44;
            this.peldevioGridCellSelectionView1.ValidateRow += this.OnValidateRow;
            // 
            // gcSeriesName
            // 
            resources.ApplyResources(this.gcSeriesName, "gcSeriesName");
            this.gcSeriesName.CustomDataType = null;
            this.gcSeriesName.FieldName = "DisplayName";
            this.gcSeriesName.Name = "gcSeriesName";
            // 
            // gcDataSource
            // 
            resources.ApplyResources(this.gcDataSource, "gcDataSource");
            this.gcDataSource.ColumnEdit = this.repGlobalDataSourceComboBox;
            this.gcDataSource.CustomDataType = null;
            this.gcDataSource.FieldName = "XValuesDataConnection";
            this.gcDataSource.Name = "gcDataSource";
            // 
            // repGlobalDataSourceComboBox
            // 
            resources.ApplyResources(this.repGlobalDataSourceComboBox, "repGlobalDataSourceComboBox");
            this.repGlobalDataSourceComboBox.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repGlobalDataSourceComboBox.CloseOnLostFocus = false;
            this.repGlobalDataSourceComboBox.CloseOnOuterMouseClick = false;
            this.repGlobalDataSourceComboBox.Name = "repGlobalDataSourceComboBox";
            this.repGlobalDataSourceComboBox.TextEditStyle = TextEditStyles.Standard;
            this.repGlobalDataSourceComboBox.DataSourcesObserver = this.globalDataSourcesObserver1;
            this.repGlobalDataSourceComboBox.AddNewTagEnabled = false;
            // 
            // gridColumnDataOccurence
            // 
            resources.ApplyResources(this.gridColumnDataOccurence, "gridColumnDataOccurence");
            this.gridColumnDataOccurence.ColumnEdit = this.repGlobalDataSourceComboBox;
            this.gridColumnDataOccurence.CustomDataType = null;
            this.gridColumnDataOccurence.FieldName = "RestorableSourceDataConnection";
            this.gridColumnDataOccurence.Name = "gridColumnDataOccurence";
            // 
            // gcSize
            // 
            resources.ApplyResources(this.gcSize, "gcSize");
            this.gcSize.CustomDataType = null;
            this.gcSize.FieldName = "Size";
            this.gcSize.Name = "gcSize";
            // 
            // gridColumnLabels
            // 
            resources.ApplyResources(this.gridColumnLabels, "gridColumnLabels");
            this.gridColumnLabels.ColumnEdit = this.repositoryItemLabels;
            this.gridColumnLabels.CustomDataType = null;
            this.gridColumnLabels.FieldName = "Labels";
            this.gridColumnLabels.Name = "gridColumnLabels";
            // 
            // repositoryItemLabels
            // 
            resources.ApplyResources(this.repositoryItemLabels, "repositoryItemLabels");
            this.repositoryItemLabels.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemLabels.Name = "repositoryItemLabels";
            this.repositoryItemLabels.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemLabels.ButtonClick += OnLabelSampleValueDataSource_ButtonClicked;
            // 
            // gridColumnStyle
            // 
            resources.ApplyResources(this.gridColumnStyle, "gridColumnStyle");
            this.gridColumnStyle.ColumnEdit = this.repositoryItemColorEdit1;
            this.gridColumnStyle.CustomDataType = null;
            this.gridColumnStyle.FieldName = "FillColor";
            this.gridColumnStyle.Name = "gridColumnStyle";
            // 
            // gridColumnMultiStyle
            // 
            resources.ApplyResources(this.gridColumnMultiStyle, "gridColumnMultiStyle");
            this.gridColumnMultiStyle.ColumnEdit = this.repositoryItemMultiColorEdit1;
            this.gridColumnMultiStyle.CustomDataType = null;
            this.gridColumnMultiStyle.FieldName = "ColorMapping";
            this.gridColumnMultiStyle.Name = "gridColumnMultiStyle";
            // 
            // repositoryItemMultiColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemMultiColorEdit1, "repositoryItemMultiColorEdit1");
            this.repositoryItemMultiColorEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemMultiColorEdit1.Name = "repositoryItemMultiColorEdit1";
            this.repositoryItemMultiColorEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemMultiColorEdit1.ButtonClick += OnSeriesColor_ButtonClicked;
            // 
            // gcThickness
            // 
            resources.ApplyResources(this.gcThickness, "gcThickness");
            this.gcThickness.CustomDataType = null;
            this.gcThickness.FieldName = "Thickness";
            this.gcThickness.Name = "gcThickness";
            // 
            // gcAxisType
            // 
            resources.ApplyResources(this.gcAxisType, "gcAxisType");
            this.gcAxisType.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gcAxisType.CustomDataType = null;
            this.gcAxisType.FieldName = "YAxisType";
            this.gcAxisType.Name = "gcAxisType";
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // btnAddSignal
            // 
            resources.ApplyResources(this.btnAddSignal, "btnAddSignal");
            this.btnAddSignal.Name = "btnAddSignal";
            this.btnAddSignal.UseVisualStyleBackColor = true;
            this.btnAddSignal.Click += this.OnAddSignalClick;
            // 
            // btnClearList
            // 
            resources.ApplyResources(this.btnClearList, "btnClearList");
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += this.OnRemoveSignalClick;
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            // 
            // gridColumnRestoreColors
            // 
            resources.ApplyResources(this.gridColumnRestoreColors, "gridColumnRestoreColors");
            this.gridColumnRestoreColors.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnRestoreColors.CustomDataType = null;
            this.gridColumnRestoreColors.FieldName = "RestoreColors";
            this.gridColumnRestoreColors.Name = "gridColumnRestoreColors";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // Peldevio.ApplicationFramework.Controls.Chart.Views.ChartSeriesSettingsContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnClearList);
            this.Controls.Add(this.btnAddSignal);
            this.Controls.Add(this.gridControl);
            this.Name = "Peldevio.ApplicationFramework.Controls.Chart.Views.ChartSeriesSettingsContainer";
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.peldevioGridCellSelectionView1)).EndInit();
            ((ISupportInitialize)(this.repGlobalDataSourceComboBox)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLabels)).EndInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMultiColorEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// All these fields are assigned in InitializeComponent and must exist before the
        /// constructor wires their events.
        /// </summary>
        private IContainer components;
        private PeldevioGridControl gridControl;
        private PeldevioGridCellSelectionView peldevioGridCellSelectionView1;
        private PeldevioGridColumn gcSeriesName;
        private PeldevioGridColumn gcDataSource;
        private PeldevioGridColumn gridColumnDataOccurence;
        private PeldevioGridColumn gridColumnStyle;
        private PeldevioGridColumn gridColumnMultiStyle;
        private PeldevioGridColumn gcThickness;
        private PeldevioGridColumn gcAxisType;
        private BindingSource bindingSource;
        private System.Windows.Forms.Button btnAddSignal;
        private GloballyAvailableArrayDataSourcesObserver globalDataSourcesObserver1;
        private DataConnectionGridCombobox repGlobalDataSourceComboBox;
        private System.Windows.Forms.Button btnClearList;
        private PeldevioGridColumn gridColumnLabels;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private PeldevioGridColumn gcSize;
        private RepositoryItemButtonEdit repositoryItemLabels;
        private PeldevioRepositoryColorEdit repositoryItemColorEdit1;
        private PeldevioRepositoryMultiColorEdit repositoryItemMultiColorEdit1;
        private PeldevioGridColumn gridColumnRestoreColors;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
