/*
 * A ribbon group view model for the display settings of the selected alarm viewer components. Each
 * settings property raises its change notification and writes its new value through the inherited
 * UpdateValue with a label text. UpdateContent reads the stored values back through GetValue with
 * defaults, then rebuilds the sort column list from the stored visible columns and reselects the
 * stored sort column. Two commands open settings forms through one lazily created
 * RibbonContentSettingFormManager. Each close handler unsubscribes itself and applies the result
 * only when the dialog reports that Apply was pressed.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Alarm;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

using Core.Api.Feature;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.AlarmViewer
{
   public class DisplaySettingsViewModel : ContextualRibbonGroupViewModel
   {
      /// <summary>
      /// The group title comes from the localized command texts.
      /// </summary>
      public DisplaySettingsViewModel()
      {
         Title = CommandTextsIde.DisplaySettingsGroupTitle;
      }

      #region Commands

      #region Properties

      /// <summary>
      /// Created on first access and then reused by both commands; Dispose releases it and clears
      /// the field.
      /// </summary>
      private RibbonContentSettingFormManager RibbonContentSettingFormManager
      {
         get
         {
            return _ribbonContentSettingFormManager ?? (_ribbonContentSettingFormManager = new RibbonContentSettingFormManager());
         }
      }

      #endregion

      public ICommand ConfigureColumnsCommand
      {
         get
         {
            // The command is built once and cached; its argument is passed on as the sender used
            // to create the settings form.
            return _configureColumnsCommand ?? (_configureColumnsCommand = new LocalDelegateCommand<object>(this, a => ShowConfigureColumns(a))
                                                {FontIcon = ((char) 0xCAC7).ToString()});
         }
      }

      /// <summary>
      /// Any earlier columns setup control is disposed, so each open works on a fresh instance.
      /// </summary>
      private void ShowConfigureColumns(object sender)
      {
         if (_viewerColumnsSetup != null)
         {
            _viewerColumnsSetup.Dispose();
         }

         _viewerColumnsSetup = new ViewerColumnsSetup();
         // The handler removes itself when it runs, so repeated opens do not pile up subscriptions
         // on the shared manager.
         RibbonContentSettingFormManager.Closed += configureSettingsFormClosed;
         RibbonContentSettingFormManager.CreateSettingsForm(sender, _viewerColumnsSetup);
         RibbonContentSettingFormManager.ShowDialog();
         RibbonContentSettingFormManager.StartPosition = FormStartPosition.Manual;
         RibbonContentSettingFormManager.DropDownStyle = DropDownStyle.ActionBar;
      }

      public ICommand FilterSettingsCommand
      {
         get
         {
            return _filterSettingsCommand ?? (_filterSettingsCommand = new LocalDelegateCommand<object>(this, a => ShowFilterSettings(a))
                                                {FontIcon = ((char) 0xD35B).ToString()});
         }
      }

      private void ShowFilterSettings(object sender)
      {
         if (_alarmEventFilterViewerControl != null)
         {
            _alarmEventFilterViewerControl.Dispose();
         }

         // The first selected component implementing IAlarmViewerGUI is used; with none selected,
         // null is handed to the filter control.
         IAlarmViewerGUI alarmViewerGUI = SelectedComponents.OfType<IAlarmViewerGUI>().FirstOrDefault();
         _alarmEventFilterViewerControl = new AlarmEventFilterViewerControl(CommandTextsIde.FilterSettings);
         _alarmEventFilterViewerControl.AlarmViewer = alarmViewerGUI;
         RibbonContentSettingFormManager.CreateSettingsForm(sender, _alarmEventFilterViewerControl);
         RibbonContentSettingFormManager.Closed += FilterSettingsFormClosed;
         RibbonContentSettingFormManager.StartPosition = FormStartPosition.Manual;
         RibbonContentSettingFormManager.DropDownStyle = DropDownStyle.ActionBar;
         RibbonContentSettingFormManager.ShowDialog();
      }

      /// <summary>
      /// Unsubscribing first makes the handler run once per opened form. Nothing is written when
      /// the control is gone, Apply was not pressed, or no filter was produced.
      /// </summary>
      private void FilterSettingsFormClosed(object sender, EventArgs e)
      {
         RibbonContentSettingFormManager.Closed -= FilterSettingsFormClosed;

         if (_alarmEventFilterViewerControl == null || !_alarmEventFilterViewerControl.IsAppliedPressed)
         {
            return;
         }

         IAlarmEventFilter alarmEventFilter = _alarmEventFilterViewerControl.AlarmEventFilter;

         if (alarmEventFilter == null)
         {
            return;
         }

         // The filter is written through UpdateValue with an expression naming the control's
         // AlarmEventFilter property.
         UpdateValue(() => _alarmEventFilterViewerControl.AlarmEventFilter, alarmEventFilter, CommandTextsIde.FilterSettings);
      }

      /// <summary>
      /// Same pattern as the filter handler: unsubscribe, then write only after Apply.
      /// </summary>
      private void configureSettingsFormClosed(object sender, FormClosedEventArgs e)
      {
         RibbonContentSettingFormManager.Closed -= configureSettingsFormClosed;

         if (_viewerColumnsSetup == null || !_viewerColumnsSetup.IsAppliedPressed)
         {
            return;
         }

         IColumnInfo[] visibleColumns = _viewerColumnsSetup.VisibleColumns;
         // SetSorting later reads the visible columns back through the _visibleColumnsProperty
         // string key.
         UpdateValue(() => _viewerColumnsSetup.VisibleColumns, visibleColumns, CommandTextsIde.ConfigureColumns);
      }

      #endregion

      #region Properties

      /// <summary>
      /// The equality guard skips both the notification and UpdateValue for an unchanged value, so
      /// reloading in UpdateContent does not rewrite identical settings.
      /// </summary>
      public bool ColumnHeadersVisible
      {
         get { return _columnHeadersVisible; }
         set
         {
            if (_columnHeadersVisible == value)
               return;

            _columnHeadersVisible = value;

            FirePropertyChanged(() => ColumnHeadersVisible);
            UpdateValue(() => ColumnHeadersVisible, value, CommandTextsIde.ShowColumnHeaders);
         }
      }

      public bool SummaryRowVisible
      {
         get { return _summaryRowVisible; }
         set
         {
            if (_summaryRowVisible == value)
               return;

            _summaryRowVisible = value;

            FirePropertyChanged(() => SummaryRowVisible);
            UpdateValue(() => SummaryRowVisible, value, CommandTextsIde.ShowSummary);
         }
      }

      /// <summary>
      /// This setter calls UpdateValue before raising the notification.
      /// </summary>
      public bool ShowMilliseconds
      {
         get { return _showMilliseconds; }
         set
         {
            if (_showMilliseconds == value)
               return;

            _showMilliseconds = value;

            UpdateValue(() => ShowMilliseconds, value, CommandTextsIde.ShowMilliseconds);
            FirePropertyChanged(() => ShowMilliseconds);
         }
      }

      /// <summary>
      /// Queries the feature security service on every read; nothing is cached.
      /// </summary>
      public bool IsShowMillisecondsVisible
      {
         get
         {
            IFeatureSecurityService featureSecurityService = ServiceContainerCF.GetService<IFeatureSecurityServiceIde>();
            return featureSecurityService.IsActivated<ShowMillisecondsInAlarmViewerFeature>();
         }
      }

      /// <summary>
      /// Null is ignored, so the previous selection stays when the stored name matches no entry.
      /// Only the column's Name is stored, under the "SortColumn" key.
      /// </summary>
      public TextItemInfo SelectedSortColumn
      {
         get { return _selectedSortColumn; }
         set
         {
            if (_selectedSortColumn == value)
               return;

            if (value == null)
               return;

            _selectedSortColumn = value;

            FirePropertyChanged(() => SelectedSortColumn);
            UpdateValue(_sortColumnProperty, value.Name, CommandTextsIde.SortColumn);
         }
      }

      /// <summary>
      /// Only replaces the list and notifies; the list is rebuilt from the visible columns and
      /// never written through UpdateValue.
      /// </summary>
      public ObservableCollection<TextItemInfo> SortColumns
      {
         get { return _sortColumns; }
         set
         {
            if (_sortColumns == value)
               return;

            SetAndFirePropertyChanged(() => SortColumns, ref _sortColumns, value);
         }
      }

      /// <summary>
      /// UpdateContent falls back to int.MaxValue when no value is stored.
      /// </summary>
      public int MaximumAlarmViewerRows
      {
         get { return _maximumAlarmViewerRows; }
         set
         {
            if (_maximumAlarmViewerRows == value)
               return;

            _maximumAlarmViewerRows = value;

            FirePropertyChanged(() => MaximumAlarmViewerRows);
            UpdateValue(() => MaximumAlarmViewerRows, value, CommandTextsIde.MaxNoOfRows);
         }
      }

      /// <summary>
      /// Private; UpdateContent sets it and it is written under its own property expression.
      /// </summary>
      private ListSortDirection SortOrder
      {
         get { return _sortOrder; }
         set
         {
            if (_sortOrder == value)
               return;

            _sortOrder = value;

            FirePropertyChanged(() => SortOrder);
            UpdateValue(() => SortOrder, value, CommandTextsIde.SortOrder);
         }
      }

      /// <summary>
      /// true maps to Ascending and false to Descending.
      /// </summary>
      private static ListSortDirection ConvertToListSortDirection(bool value)
      {
         return value ? ListSortDirection.Ascending : ListSortDirection.Descending;
      }

      /// <summary>
      /// Writes the sort order setting directly instead of going through SortOrder, so _sortOrder
      /// keeps its value here. Example: setting false stores Descending.
      /// </summary>
      public bool IsSortAscending
      {
         get { return _IsSortAscending; }
         set
         {
            if (value == _IsSortAscending)
               return;

            _IsSortAscending = value;

            FirePropertyChanged(() => IsSortAscending);
            UpdateValue(() => SortOrder, ConvertToListSortDirection(_IsSortAscending), CommandTextsIde.SortOrder);
         }
      }

      /// <summary>
      /// Only stores the flag and notifies; the sort order setting is written by IsSortAscending.
      /// </summary>
      public bool IsSortDescending
      {
         get { return _IsSortDescending; }
         set
         {
            if (value == _IsSortDescending)
               return;

            _IsSortDescending = value;

            FirePropertyChanged(() => IsSortDescending);
         }
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// An empty array is the default when nothing is stored. With no visible columns the existing
      /// SortColumns list is left untouched.
      /// </summary>
      private void SetSorting()
      {
         IColumnInfo[] visibleColumns = GetValue(_visibleColumnsProperty, new IColumnInfo[] {});

         if (visibleColumns == null || visibleColumns.Length == 0)
            return;

         if (checkSortColumn(visibleColumns))
            setSortColumn(visibleColumns);
      }

      /// <summary>
      /// Returns true when no list exists yet, or when the header set and the current sort column
      /// names differ in either direction. Example: headers {Time, Text} against names {Time,
      /// State} gives true. Except compares sets, so a pure reordering such as {A, B} against {B,
      /// A} gives false and the list is kept.
      /// </summary>
      private bool checkSortColumn(IColumnInfo[] visibleColumns)
      {
         if ((SortColumns == null))
            return true;

         var headers = visibleColumns.Select(v => v.HeaderName).ToList();
         var oldHeaders = SortColumns.Select(v => v.Name).ToList();
         var removed = headers.Except(oldHeaders);
         var inserted = oldHeaders.Except(headers);

         return removed.Count() > 0 || (inserted.Count() > 0);
      }

      /// <summary>
      /// The list is rebuilt first so the stored name can be looked up in the current columns. A
      /// name that is not found yields null, which the SelectedSortColumn setter ignores.
      /// </summary>
      private void setSortProperty()
      {
         SetSorting();
         string sortColumn = GetValue(_sortColumnProperty, string.Empty);
         SelectedSortColumn = SortColumns == null ? null : SortColumns.Where(a => a.Name == sortColumn).FirstOrDefault();
      }

      /// <summary>
      /// Adds one entry per visible column header, in column order, and assigns the list through
      /// SortColumns so bound views are notified.
      /// </summary>
      private void setSortColumn(IColumnInfo[] visibleColumns)
      {
         var newColumns = new ObservableCollection<TextItemInfo>();

         for (int i = 0; i < visibleColumns.Length; i++)
         {
            TextItemInfo textItemInfo = new TextItemInfo(visibleColumns[i].HeaderName);
            newColumns.Add(textItemInfo);
         }
         SortColumns = newColumns;
      }
      #endregion Private Methods

      #region Protected Methods

      /// <summary>
      /// SortOrder is loaded before the two flags because both are derived from it. Example: with
      /// nothing stored, the order is Ascending, IsSortDescending is false and IsSortAscending is
      /// true.
      /// </summary>
      protected override void UpdateContent()
      {
         ColumnHeadersVisible = GetValue(() => ColumnHeadersVisible, true);
         SortOrder = GetValue(() => SortOrder, ListSortDirection.Ascending);
         IsSortDescending = SortOrder == ListSortDirection.Descending;
         IsSortAscending = SortOrder == ListSortDirection.Ascending;
         ShowMilliseconds = GetValue(() => ShowMilliseconds, true);
         MaximumAlarmViewerRows = GetValue(() => MaximumAlarmViewerRows, int.MaxValue);
         // Sort columns are rebuilt after the other values and before the base class update.
         setSortProperty();
         base.UpdateContent();
         SummaryRowVisible = GetValue(() => SummaryRowVisible, true);
      }

      /// <summary>
      /// Both the filter control and the form manager are disposed and cleared; a later access to
      /// the manager property would create a new one.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (_alarmEventFilterViewerControl != null)
            {
               _alarmEventFilterViewerControl.Dispose();
               _alarmEventFilterViewerControl = null;
            }

            if (_ribbonContentSettingFormManager != null)
            {
               _ribbonContentSettingFormManager.Dispose();
               _ribbonContentSettingFormManager = null;
            }
         }

         base.Dispose(disposing);
      }

      #endregion

      #region Fields

      private ICommand _configureColumnsCommand;
      private ICommand _filterSettingsCommand;
      /// <summary>
      /// Backing field for the lazy manager property; null until a command is first used.
      /// </summary>
      private RibbonContentSettingFormManager _ribbonContentSettingFormManager;
      private AlarmEventFilterViewerControl _alarmEventFilterViewerControl;
      private bool _columnHeadersVisible;
      private bool _summaryRowVisible;
      private bool _showMilliseconds;
      private TextItemInfo _selectedSortColumn;
      private ObservableCollection<TextItemInfo> _sortColumns;
      /// <summary>
      /// String keys for the settings that are read or written without a property expression.
      /// </summary>
      private const string _sortColumnProperty = "SortColumn";
      private const string _visibleColumnsProperty = "VisibleColumns";
      private int _maximumAlarmViewerRows;
      private ListSortDirection _sortOrder;
      private bool _IsSortAscending;
      private bool _IsSortDescending;
      /// <summary>
      /// Replaced each time the columns dialog is opened.
      /// </summary>
      private ViewerColumnsSetup _viewerColumnsSetup;

      #endregion
   }
}
