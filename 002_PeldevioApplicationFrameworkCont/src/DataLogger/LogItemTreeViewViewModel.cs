/*
 * Builds a two-level tree of data loggers and their log items from the global reference service,
 * and keeps one selected log item, identified by full name, in step with the tree nodes. Selection
 * can come from either side. Assigning SelectedLogItem finds the matching LogItemInfo, expands its
 * logger and selects the node. A LogItemInfo selected in the tree writes its FullName back into
 * SelectedLogItem. IsLogItemSelected tracks whether the stored name matched a node.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.GlobalReference;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.DataLogger
{
    public class LogItemTreeViewViewModel : LocalViewModel
    {
        private string _selectedLogItem;
        private bool _isLogItemSelected;
        private ObservableCollection<DataLoggerInfo> _dataLoggers;

        public LogItemTreeViewViewModel()
        {
            BuildLogItemTree();
        }

        public string SelectedLogItem
        {
            get
            {
                return _selectedLogItem;
            }
            set
            {
                LogItemInfo logItemInfo;
                DataLoggerInfo dataLoggerInfo;

                // A name that matches no log item clears the selection. This check runs before the
                // equality test, so even re-assigning the current value is checked against the
                // tree.
                if (!CanSetLogItem(value, out logItemInfo, out dataLoggerInfo))
                {
                    SetLogItemToUnSelected();
                    return;
                }

                if (_selectedLogItem == value)
                {
                    return;
                }

                // The node is selected before the field is stored. The node calls back into this
                // setter, and that inner call finds the node already selected.
                SelectLogItem(logItemInfo, dataLoggerInfo);

                SetAndFirePropertyChanged(() => SelectedLogItem, ref _selectedLogItem, value);
            }
        }

        public ObservableCollection<DataLoggerInfo> DataLoggers
        {
            get
            {
                return _dataLoggers ?? (_dataLoggers = new ObservableCollection<DataLoggerInfo>());
            }

            set
            {
                if (_dataLoggers == value)
                {
                    return;
                }

                SetAndFirePropertyChanged(() => DataLoggers, ref _dataLoggers, value);
            }
        }

        public bool IsLogItemSelected
        {
            get
            {
                return _isLogItemSelected;
            }

            private set
            {
                if (_isLogItemSelected == value)
                {
                    return;
                }

                _isLogItemSelected = value;

                FirePropertyChanged(() => IsLogItemSelected);
            }
        }

        private void SetLogItemToUnSelected()
        {
            IsLogItemSelected = false;

            // If the field starts out null it differs from empty, so the first unmatched
            // assignment still stores empty and raises a change.
            if (_selectedLogItem == string.Empty)
            {
                return;
            }

            SetAndFirePropertyChanged(() => SelectedLogItem, ref _selectedLogItem, string.Empty);
        }

        private void SelectLogItem(LogItemInfo treeViewItemToSelect, DataLoggerInfo treeViewItemDataLogger)
        {
            treeViewItemDataLogger.IsExpanded = true;
            treeViewItemToSelect.IsSelected = true;
            IsLogItemSelected = true;
        }

        private bool CanSetLogItem(string selectedLogItem, out LogItemInfo logItemInfo, out DataLoggerInfo dataLoggerInfo)
        {
            logItemInfo = null;
            dataLoggerInfo = null;
            // Searches in collection order; if two loggers hold the same full name, the first
            // logger wins.
            foreach (var dataLogger in DataLoggers)
            {
                logItemInfo = dataLogger.LogItems.Where(i => i.FullName == selectedLogItem).FirstOrDefault();

                if (logItemInfo != null)
                {
                    dataLoggerInfo = dataLogger;
                    return true;
                }
            }

            return false;
        }

        private void BuildLogItemTree()
        {
            // Without the service the tree stays empty, so every later SelectedLogItem assignment
            // ends unselected.
            var globalReferenceService = ServiceContainerCF.GetServiceSafe<IGlobalReferenceService>();

            if (globalReferenceService == null)
            {
                return;
            }

            var dataLoggers = globalReferenceService.GetObjects<IDataLogger>();
            foreach (var dataLogger in dataLoggers)
            {
                var logItems = GetLogItems(dataLogger);

                var treeViewDataLoggerItem = new DataLoggerInfo(dataLogger.Name, logItems);

                DataLoggers.Add(treeViewDataLoggerItem);
            }
        }

        private ObservableCollection<LogItemInfo> GetLogItems(IDataLogger dataLogger)
        {
            var logItems = new ObservableCollection<LogItemInfo>();
            foreach (var logItem in dataLogger.LogItems)
            {
                // Each node gets a back reference to this view model so that its selection can
                // update SelectedLogItem.
                logItems.Add(new LogItemInfo(this, logItem.FullName, logItem.Name));
            }

            return logItems;
        }
    }
}
