/*
 * Holds the state behind the database import and export dialogs: the chosen table source, file
 * name, CSV folder, delimiter, encoding and overwrite options. Selection is two-way. Setting
 * TableName looks up the matching storage source, and choosing a source writes its name back into
 * TableName and FileName. That change also updates which optional settings are visible. Several
 * flags are computed from the selected source, the feature service and the current target. Their
 * private setters only raise change notifications so bindings read the getters again. Browsing
 * uses a save-file dialog on the PC target, and the explicit IDatabaseAction members forward to
 * the public properties.
 */
namespace Peldevio.ApplicationFramework.Controls.DatabaseImportExport.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Input;
    using Peldevio.ApplicationFramework.Common.ViewModels;
    using Peldevio.ApplicationFramework.Common.Constants;
    using Peldevio.ApplicationFramework.Common.Commands;
    using Peldevio.ApplicationFramework.Common.EncodingsList;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Interfaces.Storage;
    using Peldevio.ApplicationFramework.Resources.Texts;
    using Core.Api.ProjectTarget;
    using Core.Api.Service;
    using Core.Api.Feature;
    using Peldevio.ApplicationFramework.Controls.Alarm;

    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public class DatabaseActionBaseViewModel : LocalViewModel, IDatabaseAction
    {
        private FileDirectory directory;
        private string tableName;
        private string csvPath;
        private string fileName;
        private bool overWrite;
        private IStorageSourceItemInfo selctedStorageSource;
        private IList<IStorageSourceItemInfo> databaseTableNames;
        private LocalDelegateCommand browseCommand;
        private bool delimitedWithComma;
        private bool overwriteSupported;
        private bool showMilliseconds;
        private bool isFolderLimitOptionsVisible;
        private bool isFolderLimitOptionsEnabled;
        private bool overwriteOlderFiles;
        private bool groupByDate;
        private List<KeyValuePair<string, int>> availableEncodings;
        private int encodingCodePage;
        private EncodingsListManager encodingsManager;

        /// <summary>
        /// DefaultValue is only metadata for designers and serializers; it does not initialize the
        /// field.
        /// </summary>
        [DefaultValue(typeof(FileDirectory), "ProjectFiles")]
        public FileDirectory Directory
        {
            get
            {
                return this.directory;
            }

            set
            {
                this.directory = value;
                this.FirePropertyChanged(() => this.Directory);
            }
        }

        public string DatabaseName
        {
            get
            {
                IStorageSourceItemInfo selectedItem = this.SelectedStorageSource;
                // Derived from the selected source, so it is null whenever no source is selected.
                return (selectedItem == null) ? null : selectedItem.DatabaseName;
            }
        }

        public string TableName
        {
            get
            {
                return this.tableName;
            }

            set
            {
                this.SetAndFirePropertyChanged(() => this.TableName, ref this.tableName, value);

                // Runs after every assignment, including one made from the SelectedStorageSource
                // setter, so TableName and SelectedStorageSource stay consistent.
                this.SetSelectedItem();
            }
        }

        public IList<IStorageSourceItemInfo> DatabaseTableNames
        {
            get
            {
                return this.databaseTableNames;
            }

            set
            {
                if (this.databaseTableNames == value)
                {
                    return;
                }

                if (value != null)
                {
                    // Overwrite is offered when at least one source keeps its CSV outside the
                    // root: sources flagged true, true, false give true. A null list leaves the
                    // flag unchanged.
                    this.OverwriteSupported = value.Any(item =>
                        !item.CsvFileInRoot);
                }

                this.SetAndFirePropertyChanged(() => this.DatabaseTableNames, ref this.databaseTableNames, value);
            }
        }

        public string CsvPath
        {
            get
            {
                return this.csvPath;
            }

            set
            {
                if (this.csvPath == value)
                {
                    return;
                }

                this.SetAndFirePropertyChanged(() => this.CsvPath, ref this.csvPath, value);
            }
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }

            set
            {
                if (this.fileName == value)
                {
                    return;
                }

                this.SetAndFirePropertyChanged(() => this.FileName, ref this.fileName, value);
            }
        }

        [DefaultValue(false)]
        public bool OverWrite
        {
            get
            {
                return this.overWrite;
            }

            set
            {
                if (this.overWrite == value)
                {
                    return;
                }

                this.overWrite = value;

                // Assigning this flag only raises its change notification; the getter then reads
                // OverWrite and, when it is true, also forces OverwriteOlderFiles on.
                this.IsFolderLimitOptionsEnabled = this.overWrite;
                this.FirePropertyChanged(() => this.OverWrite);
            }
        }

        public bool OverwriteSupported
        {
            get
            {
                return this.overwriteSupported;
            }

            set
            {
                if (this.overwriteSupported == value)
                {
                    return;
                }

                this.overwriteSupported = value;
                this.FirePropertyChanged(() => this.OverwriteSupported);
            }
        }

        public bool DelimitedWithComma
        {
            get
            {
                return this.delimitedWithComma;
            }

            set
            {
                this.delimitedWithComma = value;
                this.FirePropertyChanged(() => this.DelimitedWithComma);
            }
        }

        public IStorageSourceItemInfo SelectedStorageSource
        {
            get
            {
                return this.selctedStorageSource;
            }

            set
            {
                // The TableName setter re-runs SetSelectedItem, so assigning a source re-enters
                // this setter with the first item of that name. This equality check ends that
                // round trip.
                if (this.selctedStorageSource == value)
                {
                    return;
                }

                this.selctedStorageSource = value;

                // SetSelectedItem passes null when no table name matches; the names are then kept.
                if (value != null)
                {
                    this.FileName = value.Name;
                    this.TableName = value.Name;
                }

                // Both assignments only raise notifications; the values shown come from the
                // getters of these properties.
                this.IsShowMillisecondsVisible = value != null && value.Name == "AlarmHistory";
                this.IsFolderLimitOptionsVisible = value != null && value.Name == "DirectPortFolderCreator";
                this.FirePropertyChanged(() => this.SelectedStorageSource);
            }
        }

        public bool ShowMilliseconds
        {
            get
            {
                return this.showMilliseconds;
            }

            set
            {
                if (this.showMilliseconds == value)
                {
                    return;
                }

                this.showMilliseconds = value;
                this.FirePropertyChanged(() => this.ShowMilliseconds);
            }
        }

        public bool IsShowMillisecondsVisible
        {
            get
            {
                // Visible only for the AlarmHistory source and only when the millisecond feature
                // is activated in the feature security service.
                return (this.SelectedStorageSource != null
                        && this.SelectedStorageSource.Name == "AlarmHistory"
                        && ServiceContainerCF.GetService<IFeatureSecurityServiceIde>().IsActivated<ShowMillisecondsInAlarmViewerFeature>());
            }

            private set
            {
                this.FirePropertyChanged(() => this.IsShowMillisecondsVisible);
            }
        }

        public bool IsFolderLimitOptionsEnabled
        {
            get
            {
                // Reading this property has a side effect: while OverWrite is true,
                // OverwriteOlderFiles is set to true.
                if (this.OverWrite)
                {
                    this.OverwriteOlderFiles = true;
                    return true;
                }

                return false;
            }

            private set
            {
                this.FirePropertyChanged(() => this.IsFolderLimitOptionsEnabled);
            }
        }

        public bool IsFolderLimitOptionsVisible
        {
            get
            {
                // True only on a non-PC target with a selected source whose designer type is not
                // DirectPortFolderCreator. Every other case also sets OverwriteOlderFiles to true
                // before returning false.
                if (this.SelectedStorageSource != null
                    && this.SelectedStorageSource.DesignerType.Name != "DirectPortFolderCreator"
                    && this.IsCE)
                {
                    return true;
                }

                this.OverwriteOlderFiles = true;
                return false;
            }

            private set
            {
                this.FirePropertyChanged(() => this.IsFolderLimitOptionsVisible);
            }
        }

        /// <summary>
        /// The field starts false despite this attribute, until a setter or one of the folder-limit
        /// getters assigns it.
        /// </summary>
        [DefaultValue(true)]
        public bool OverwriteOlderFiles
        {
            get
            {
                return this.overwriteOlderFiles;
            }

            set
            {
                if (this.overwriteOlderFiles == value)
                {
                    return;
                }

                this.overwriteOlderFiles = value;
                this.FirePropertyChanged(() => this.OverwriteOlderFiles);
            }
        }

        [DefaultValue(false)]
        public bool GroupByDate
        {
            get
            {
                return this.groupByDate;
            }

            set
            {
                if (this.groupByDate == value)
                {
                    return;
                }

                this.groupByDate = value;
                this.FirePropertyChanged(() => this.GroupByDate);
            }
        }

        public int EncodingCodePage
        {
            get
            {
                return this.encodingCodePage;
            }

            set
            {
                this.encodingCodePage = value;

                // Notifies EncodingId rather than this property, because the bound encoding pair
                // is derived from the code page.
                this.FirePropertyChanged(() => this.EncodingId);
            }
        }

        public KeyValuePair<string, int> EncodingId
        {
            get
            {
                // Code page 0 means none chosen and yields the default pair (null name, 0). A code
                // page missing from the list also yields that default through FirstOrDefault.
                if (this.EncodingCodePage != 0)
                {
                    return this.availableEncodings.FirstOrDefault(a => a.Value == this.EncodingCodePage);
                }

                return default(KeyValuePair<string, int>);
            }

            set
            {
                this.EncodingCodePage = value.Value;
            }
        }

        public List<KeyValuePair<string, int>> AvailableEncodings
        {
            get
            {
                if (this.encodingsManager == null)
                {
                    this.encodingsManager = new EncodingsListManager();
                }

                var availableEncodings = this.availableEncodings;

                if (availableEncodings == null)
                {
                    // Built once by the encodings manager and then reused for every later read.
                    availableEncodings = this.availableEncodings = this.encodingsManager.EncodingsList;
                }

                return availableEncodings;
            }
        }

        private void SetSelectedItem()
        {
            // Picks the first source whose Name equals the table name, or null if none matches.
            this.SelectedStorageSource = this.DatabaseTableNames.Where(item =>
                item.Name == this.tableName).FirstOrDefault();
        }

        public bool IsPC
        {
            get
            {
                if (this.TargetService != null
                    && this.TargetService.CurrentTarget != null)
                {
                    return this.TargetService.CurrentTarget.Id == TargetLocationType.Local;
                }

                // When there is no target service or current target, the PC (local) target is
                // assumed.
                return true;
            }
        }

        public bool IsCE
        {
            get
            {
                return this.IsPC == false;
            }
        }

        public string HelpId
        {
            get
            {
                if (this.IsPC)
                {
                    return "PC_ImpExpWnd";
                }

                return "CE_ImpExpWnd";
            }
        }

        public ITargetService TargetService
        {
            get
            {
                return ServiceContainerCF.GetServiceSafe<ITargetService>();
            }
        }

        public ICommand BrowseCommand
        {
            get
            {
                if (this.browseCommand == null)
                {
                    // The command can execute only on the PC target, so browsing is disabled for
                    // other targets.
                    this.browseCommand = new LocalDelegateCommand(this,
                        () => this.BrowseForFolder(),
                        () => this.IsPC);
                }

                return this.browseCommand;
            }
        }

        protected virtual void BrowseForFolder()
        {
            if (this.SelectedStorageSource == null)
            {
                return;
            }

            System.Windows.Forms.SaveFileDialog browseDialog = new System.Windows.Forms.SaveFileDialog
            {
                Filter = FileDialogFilters.CSVFiles.Value,
                FileName = this.FileName,
                InitialDirectory = this.CsvPath,
            };

            if (browseDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (this.OverwriteSupported)
                {
                    // For a chosen file C:\Data\alarms.csv and group Alarms, CsvPath becomes
                    // C:\Data\Generic\Alarms when overwrite is supported; otherwise it becomes
                    // C:\Data. FileName becomes alarms in both cases.
                    this.CsvPath = Path.Combine(Path.Combine(Path.GetDirectoryName(browseDialog.FileName), @"Generic"), this.SelectedStorageSource.Group);
                }
                else
                {
                    this.CsvPath = Path.GetDirectoryName(browseDialog.FileName);
                }

                this.FileName = Path.GetFileNameWithoutExtension(browseDialog.FileName);
            }
        }

        /// <summary>
        /// The explicit interface members forward to the public properties, so interface callers
        /// get the same change notifications and side effects, such as source selection from
        /// TableName.
        /// </summary>
        string IDatabaseAction.TableName
        {
            get { return this.TableName; }
            set { this.TableName = value; }
        }

        FileDirectory IDatabaseAction.Directory
        {
            get { return this.Directory; }
            set { this.Directory = value; }
        }

        string IDatabaseAction.CsvPath
        {
            get { return this.CsvPath; }
            set { this.CsvPath = value; }
        }

        bool IDatabaseAction.OverWrite
        {
            get { return this.OverWrite; }
            set { this.OverWrite = value; }
        }

        string IDatabaseAction.FileName
        {
            get { return this.FileName; }
            set { this.FileName = value; }
        }

        bool IDatabaseAction.DelimitedWithComma
        {
            get { return this.DelimitedWithComma; }
            set { this.DelimitedWithComma = value; }
        }

        IList<IStorageSourceItemInfo> IDatabaseAction.DatabaseTableNames
        {
            get { return this.DatabaseTableNames; }
            set { this.DatabaseTableNames = value; }
        }

        bool IDatabaseAction.OverwriteOlderFiles
        {
            get { return this.OverwriteOlderFiles; }
            set { this.OverwriteOlderFiles = value; }
        }

        bool IDatabaseAction.GroupByDate
        {
            get { return this.GroupByDate; }
            set { this.GroupByDate = value; }
        }
    }
}
