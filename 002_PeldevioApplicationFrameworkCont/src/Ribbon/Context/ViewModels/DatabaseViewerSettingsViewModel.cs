using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Core.Api.DI.PlatformFactory;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Base;
using Peldevio.ApplicationFramework.Controls.DatabaseViewer;
using Peldevio.ApplicationFramework.Controls.Logic;
using Peldevio.ApplicationFramework.Interfaces.Storage;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// Represents the ViewModel for the Database Viewer Settings within the ribbon.
    /// </summary>
    public sealed class DatabaseViewerSettingsViewModel : ContextualRibbonGroupViewModel
    {
        private LocalDelegateCommand browseDataTableCommand;
        private string databaseName;
        private string dataTableName;
        private bool isControlsVisible;
        /// <summary>
        /// Resolved on first use, so the platform factory is not reached while the ribbon group is
        /// being built.
        /// </summary>
        private readonly Lazy<IDatabaseViewerLogic> databaseViewerLogic = new Lazy<IDatabaseViewerLogic>(() => ServiceContainerCF.GetService<Peldevio.ApplicationFramework.Interfaces.IPlatformFactoryService>().Create<IDatabaseViewerLogic>());

        /// <inheritdoc/>
        public DatabaseViewerSettingsViewModel()
        {
            Title = CommandTextsIde.DatabaseSettingsGroupTitle;
            LargeImage = new Uri(CommandAttribute.DatabaseViewerSettingsControl32);
            FontIcon = CommandAttribute.DatabaseViewerSettingsControl;

            PropertyChanged += OnPropertyChanged;
            // The list is kept in sync with storage table additions and removals made elsewhere in
            // the project.
            ServiceContainerCF.GetService<IStorageSourceServiceIde>().TableNamesChanged += OnTableNamesChanged;
        }

        /// <summary>
        /// Gets the command for Browsing a Data table.
        /// </summary>
        public ICommand BrowseDataTableCommand
        {
            get
            {
                // Created once on first access, so bindings always see the same command instance.
                return browseDataTableCommand ??= new LocalDelegateCommand(this, OnBrowseDataTableCommandExecute)
                {
                    Text = CommandTextsIde.BrowseDataTable,
                    ToolTipDescription = CommandTextsIde.BrowseDatabaseTooltip,
                    ToolTipTitle = CommandTextsIde.BrowseDatabase,
                    FontIcon = CommandAttribute.BrowseDatabase
                };
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show the <see cref="IsAdvancedMode"/> setting.
        /// </summary>
        public bool ShowAdvancedModeSetting => AllowSettingAdvancedMode && !ShowAdvancedSettings;

        /// <summary>
        /// Gets a value indicating whether it is allowed to set the <see cref="IsAdvancedMode"/> property.
        /// </summary>
        public bool AllowSettingAdvancedMode => databaseViewerLogic.Value.IsLocallyHostedStorageProvider;

        /// <summary>
        /// Gets a value indicating whether the advanced mode is in effect.
        /// </summary>
        public bool IsAdvancedMode => AllowSettingAdvancedMode && (AdvancedModeRequested || (SelectedStorageSourceItemInfo is null && (!string.IsNullOrEmpty(DataTableName) || !string.IsNullOrEmpty(DatabaseName))));

        private bool advancedModeRequested;

        /// <summary>
        /// Gets or sets a value indicating whether to use the advanced DatabaseViewer.
        /// </summary>
        public bool AdvancedModeRequested
        {
            get => advancedModeRequested;
            set
            {
                if (advancedModeRequested == value)
                { 
                    return;
                }

                advancedModeRequested = value;
                // The value is written through to the selected objects before change listeners
                // run.
                this.UpdateValue(() => AdvancedModeRequested, advancedModeRequested);
                FirePropertyChanged(() => AdvancedModeRequested);
            }
        }

        /// <summary>
        /// Gets the available <see cref="IStorageSourceItemInfo"/>.
        /// </summary>
        public IEnumerable<StorageSourceItemInfoViewModel> StorageSourceItemInfos
        {
            get
            {
                var infos = ServiceContainerCF.GetService<IStorageSourceServiceIde>().GetStorageSourceItemInfos<IStorageTableSourceIde>().Select(info => new StorageSourceItemInfoViewModel(info));
                // A blank entry with null Name and DatabaseName goes first so the user can clear
                // the choice. Union drops storage entries equal to it, using the Equals override
                // below. The result is materialized so it is enumerated only once.
                infos = new StorageSourceItemInfoViewModel[] { new() }.Union(infos).ToArray();

                return infos;
            }
        }


        /// <summary>
        /// Gets or sets the selected <see cref="StorageSourceItemInfoViewModel"/>.
        /// </summary>
        public StorageSourceItemInfoViewModel SelectedStorageSourceItemInfo
        {
            // Matches on both database and table name. Because the blank entry holds nulls, it
            // matches only when both properties are null, not when they are empty strings. A name
            // pair typed in or browsed to that is not listed yields null.
            get => StorageSourceItemInfos.FirstOrDefault(info => info.DatabaseName == DatabaseName && info.Name == DataTableName);
            set => OnStorageSourceItemInfoSelected(value);
        }

        private ICommand selectedStorageSourceItemInfoCommand;

        /// <summary>
        /// Gets the <see cref="DelegateCommand{T}"/> for selecting a <see cref="StorageSourceItemInfoViewModel"/>.
        /// </summary>
        public ICommand SelectedStorageSourceItemInfoCommand
        {
            get => selectedStorageSourceItemInfoCommand ??= new DelegateCommand<StorageSourceItemInfoViewModel>(OnStorageSourceItemInfoSelected);
        }

        private void OnStorageSourceItemInfoSelected(StorageSourceItemInfoViewModel info)
        {
            if (info == null)
            {
                return;
            }

            // The lookup compares both table and database names. Choosing the blank entry finds the
            // blank entry itself, so both names become null.
            var item = StorageSourceItemInfos.FirstOrDefault(selectInfo => selectInfo.Name == info.Name && selectInfo.DatabaseName == info.DatabaseName);
            if (item != null)
            {
                DatabaseName = item.DatabaseName;
                DataTableName = item.Name;
            }
            else
            {
                // If no listed entry matches both names, both names are cleared rather than
                // kept.
                DatabaseName = DataTableName = null;
            }
            // Raised explicitly as well, so the UI refreshes even when neither name setter changed
            // its value.
            FirePropertyChanged(() => SelectedStorageSourceItemInfo);
        }

        /// <summary>
        /// Same condition as the automatic half of IsAdvancedMode.
        /// </summary>
        private bool ShowAdvancedSettings => AllowSettingAdvancedMode && SelectedStorageSourceItemInfo is null && (!string.IsNullOrEmpty(DataTableName) || !string.IsNullOrEmpty(DatabaseName));

        /// <summary>
        /// Gets or sets the database name.
        /// </summary>
        public string DatabaseName
        {
            get => databaseName;
            set
            {
                if (databaseName == value)
                {
                    return;
                }

                databaseName = value;
                // The text argument is passed along with the new name on each change.
                this.UpdateValue(() => DatabaseName, databaseName, CommandTextsIde.Database);
                FirePropertyChanged(() => DatabaseName);
            }
        }

        /// <summary>
        /// Gets or sets the name of the data table.
        /// </summary>
        public string DataTableName
        {
            get => dataTableName;
            set
            {
                if (dataTableName == value)
                {
                    return;
                }

                dataTableName = value;
                this.UpdateValue(() => DataTableName, dataTableName, CommandTextsIde.TableName);
                FirePropertyChanged(() => DataTableName);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the controlsGroup is visible so the user can select them.
        /// </summary>
        public bool IsControlsVisible
        {
            get => isControlsVisible;
            set
            {
                if (isControlsVisible == value)
                {
                    return;
                }

                isControlsVisible = value;
                this.UpdateValue(() => IsControlsVisible, isControlsVisible, CommandTextsIde.ShowControls);
                FirePropertyChanged(() => IsControlsVisible);
            }
        }

        /// <inheritdoc/>
        protected override void UpdateContent()
        {
            // Empty strings and visible controls are the defaults when the selection has no stored
            // values. Each setter returns early when the value is unchanged, so this raises no
            // notifications in that case.
            DatabaseName = this.GetValue(() => DatabaseName, string.Empty);
            DataTableName = this.GetValue(() => DataTableName, string.Empty);
            IsControlsVisible = this.GetValue(() => IsControlsVisible, true);
            // Called last so the base logic runs with the refreshed values.
            base.UpdateContent();
        }

        private void OnBrowseDataTableCommandExecute()
        {
            // The current database name serves as the start folder, so a database chosen earlier
            // is reopened where it lies.
            var browseDialog = new DatabaseTableBrowseDialog
            {
                InitialDirectory = DatabaseName,
            };

            // Cancel or close leaves both names unchanged.
            if (browseDialog.ShowDialog() != true)
            {
                return;
            }

            // The database is set before the table, so the selection is briefly resolved against
            // the new database and the old table name.
            DatabaseName = browseDialog.DatabasePath;
            DataTableName = browseDialog.DataTable;
        }

        private void OnTableNamesChanged(object sender, TableChangedEventArgs e)
        {
            if (e.Change == TableChangeEnum.Remove)
            {
                FirePropertyChanged(() => StorageSourceItemInfos);
                // SelectedStorageSourceItemInfo is null when the current names are not listed, and
                // the array never holds null. So any removal turns on advanced mode whenever the
                // current table is no longer listed, including a table that was browsed to and
                // never listed.
                if (!StorageSourceItemInfos.Contains(SelectedStorageSourceItemInfo))
                {
                    AdvancedModeRequested = true;
                    // Returning here skips the Add branch; the two changes are exclusive anyway.
                    return;
                }
            }

            if (e.Change == TableChangeEnum.Add)
            {
                // The list is rebuilt on every read, so only a change notification is needed.
                // Removals raise it in the branch above.
                FirePropertyChanged(() => StorageSourceItemInfos);
            }
        }

        /// <summary>
        /// Chains the derived flags. A name change reaches SelectedStorageSourceItemInfo, which in
        /// turn refreshes ShowAdvancedModeSetting and IsAdvancedMode through this same handler.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(DatabaseName) || e.PropertyName == nameof(DataTableName))
            {
                FirePropertyChanged(() => SelectedStorageSourceItemInfo);
            }
            else if (e.PropertyName == nameof(AllowSettingAdvancedMode))
            {
                FirePropertyChanged(() => ShowAdvancedSettings);
            }
            else if (e.PropertyName == nameof(AdvancedModeRequested))
            {
                FirePropertyChanged(() => IsAdvancedMode);
            }
            else if (e.PropertyName == nameof(ShowAdvancedSettings))
            {
                FirePropertyChanged(() => IsAdvancedMode);
                FirePropertyChanged(() => ShowAdvancedModeSetting);
            }
            else if (e.PropertyName == nameof(SelectedStorageSourceItemInfo))
            {
                FirePropertyChanged(() => ShowAdvancedModeSetting);
                FirePropertyChanged(() => IsAdvancedMode);
            }
        }

        /// <summary>
        /// Represents the ViewModel for a <see cref="IStorageSourceItemInfo"/>.
        /// </summary>
        public sealed class StorageSourceItemInfoViewModel
        {
            private readonly string name;
            private readonly string databaseName;

            /// <inheritdoc/>
            public StorageSourceItemInfoViewModel()
            {
            }

            /// <inheritdoc/>
            public StorageSourceItemInfoViewModel(IStorageSourceItemInfo source)
            {
                name = source.Name;
                databaseName = source.DatabaseName;
            }

            /// <summary>
            /// Gets the name of the table.
            /// </summary>
            public string Name => name;

            /// <summary>
            /// Gets the full database name.
            /// </summary>
            public string DatabaseName => databaseName;

            /// <inheritdoc/>
            public override bool Equals(object obj)
            {
                // Null and empty names count as different here but hash alike below. That only
                // lets unequal items share a hash code, which is allowed.
                return obj is StorageSourceItemInfoViewModel model && model.Name == Name && model.DatabaseName == DatabaseName;
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
                // Null names hash as empty strings, so the blank entry can be hashed without
                // throwing.
                return (Name ?? string.Empty).GetHashCode() ^ (DatabaseName ?? string.Empty).GetHashCode();
            }
        }
    }
}
