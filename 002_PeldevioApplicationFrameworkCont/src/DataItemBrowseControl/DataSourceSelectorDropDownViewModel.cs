/*
 * Keeps a drop-down's list of data source view models in step with a supplied set of data sources,
 * and tracks which binding source description is selected in it. UpdateDataSources matches sources
 * by Name: it adds new ones, starts an async refresh of existing ones and removes missing ones.
 * Each source then reports completion through UpdateDataSourceFinished, and
 * OnUpdateDataSourceFinished settles the selection again before passing the event on. A
 * description that is asked for before any source holds it is kept as a pending request for those
 * completions to resolve. Filter and IsAddSupported are pushed down to the data sources, and the
 * OK command is re-evaluated whenever any input to CanExecuteOk changes.
 */
using Core.Controls.Api.Bindings.DataSources;
using log4net;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    public class DataSourceSelectorDropDownViewModel : NotifyPropertyChanged, IFocusable, IDisposable
    {
        #region Fields
        private static readonly ILog log = LogManager.GetLogger(typeof(DataSourceSelectorDropDownViewModel));
        private readonly ObservableCollection<DataSourceViewModel> m_DataSources;
        /// <summary>
        /// A caller-supplied final check. CanExecuteOk consults it only when the connected tag is
        /// not in use, a description is selected and no update is running.
        /// </summary>
        private readonly Func<bool> m_IsSelectedBindingSourceDescriptionValid;
        private readonly DelegateCommand m_OkCommand;
        private readonly ICommand m_CancelCommand;
        /// <summary>
        /// The command's own action is empty, so executing it through Focus has an effect only
        /// through whoever observes the command via FocusCommand.
        /// </summary>
        private readonly ExecuteNotifiedCommand m_FocusCommand;
        private DataSourceViewModel m_SelectedDataSource;
        private double m_Width;
        private double m_Height;
        private bool m_IsUsingConnectedTag;
        private Visibility m_IsUsingConnectedTagVisibility;
        private bool m_IsAddSupported;
        private string m_Filter;
        /// <summary>
        /// Holds a requested description that no source contained when it was set.
        /// OnUpdateDataSourceFinished matches it by FullName and clears it once the selected source
        /// holds it.
        /// </summary>
        private BindingSourceDescriptionViewModelBase m_ExpectedBindingSource;
        private bool m_IsUpdating = false;
        #endregion

        #region Events
        public event EventHandler Ok;

        /// <summary>
        /// Not raised by this class. The current delegate is attached to the selected source's Add
        /// event, so handlers added here later reach a source only when the selection next changes.
        /// </summary>
        public event EventHandler Add;

        public event EventHandler Cancel;

        /// <summary>
        /// Re-raised from OnUpdateDataSourceFinished only after the selection has been settled
        /// again.
        /// </summary>
        public event EventHandler<UpdateDataSourceFinishedEventArgs> UpdateDataSourceFinished;
        #endregion

        #region Constructors and Destructor
        public DataSourceSelectorDropDownViewModel(Func<bool> isSelectedBindingSourceDescriptionValid)
        {
            Assert.IsNotNull(isSelectedBindingSourceDescriptionValid, nameof(isSelectedBindingSourceDescriptionValid));

            m_IsSelectedBindingSourceDescriptionValid = isSelectedBindingSourceDescriptionValid;

            m_OkCommand = new DelegateCommand(OnOk, CanExecuteOk);
            m_DataSources = new ObservableCollection<DataSourceViewModel>();
            // Makes OK re-evaluate on every WPF requery suggestion, as well as on the explicit
            // RaiseCanExecuteChanged calls made throughout the class.
            CommandManager.RequerySuggested += OnCanExecuteChanged;
            m_CancelCommand = new AutoDelegateCommand(OnCancel);
            m_FocusCommand = new ExecuteNotifiedCommand(() => { });
            // Defaults: the connected-tag option is shown, adding is allowed and the size is 200
            // by 200. IsUpdating is already false, so that assignment changes nothing.
            IsUsingConnectedTagVisibility = Visibility.Visible;
            IsUpdating = false;
            IsAddSupported = true;
            Width = 200;
            Height = 200;
        }
        #endregion

        #region Public Properties
        public ObservableCollection<DataSourceViewModel> DataSources => m_DataSources;

        public DataSourceViewModel SelectedDataSource
        {
            get
            {
                return m_SelectedDataSource;
            }
            set
            {
                // Detaches Add from the outgoing source before switching. The reference check
                // stops a re-assignment of the same instance from detaching a handler that the
                // unchanged-value path below would never re-attach.
                if (m_SelectedDataSource != null && !ReferenceEquals(m_SelectedDataSource, value))
                {
                    if (Add != null)
                    {
                        m_SelectedDataSource.Add -= Add;
                    }
                }

                if (SetAndFirePropertyChanged(() => SelectedDataSource, ref m_SelectedDataSource, value))
                {
                    if (Add != null)
                    {
                        if (SelectedDataSource != null)
                        {
                            m_SelectedDataSource.Add += Add;
                        }
                    }
                    // A new source brings a different SelectedBindingSourceDescription, and
                    // CanExecuteOk depends on that.
                    m_OkCommand.RaiseCanExecuteChanged();
                    log.DebugFormat("SelectedDataSource set to {0}", value != null ? value.Name : "Null");
                }
            }
        }

        /// <summary>
        /// Has no backing field of its own. It reads through to the selected source, so it is null
        /// whenever no source is selected.
        /// </summary>
        public BindingSourceDescriptionViewModelBase SelectedBindingSourceDescription
        {
            get
            {
                return SelectedDataSource == null ? null : SelectedDataSource.SelectedBindingSourceDescription;
            }
            set
            {
                if (SelectedBindingSourceDescription == value)
                {
                    return;
                }

                // Clearing clears the description on every source but leaves SelectedDataSource as
                // it is.
                if (value == null)
                {
                    log.Debug("SelectedBindingSourceDescription set to None, setting the selected databindingsource of all datasources to None");
                    foreach (var dataSourceViewModel in DataSources)
                    {
                        dataSourceViewModel.SelectedBindingSourceDescription = null;
                    }
                }
                else
                {
                    // Looks for the exact instance among each source's descriptions. Only the
                    // pending path below falls back to matching by FullName.
                    var dataSourceVM = DataSources.FirstOrDefault(dataSource => dataSource.BindingSourceDescriptions.Contains(value));
                    if (dataSourceVM != null)
                    {
                        var bsDescription = dataSourceVM.BindingSourceDescriptions.First(x => x == value);
                        log.DebugFormat("SelectedBindingSourceDescription set to {0} of dataSource {1}, set the SelectedDataSource Property", dataSourceVM.Name, bsDescription != null ? bsDescription.Name : "Null");

                        this.SelectedDataSource = dataSourceVM;

                        if (SelectedDataSource != null)
                        {
                            SelectedDataSource.SelectedBindingSourceDescription = bsDescription;
                        }

                        // Raised by hand because the value is derived and setting the source does
                        // not announce this property.
                        FirePropertyChanged(() => SelectedBindingSourceDescription);
                    }
                    else
                    {
                        // No property change is raised and the current selection stays. The
                        // request waits for a later UpdateDataSourceFinished to find a source
                        // holding it.
                        this.m_ExpectedBindingSource = value;
                    }
                }
            }
        }

        public double Width
        {
            get
            {
                return m_Width;
            }
            set
            {
                SetAndFirePropertyChanged(() => Width, ref m_Width, value);
            }
        }

        public double Height
        {
            get
            {
                return m_Height;
            }

            set
            {
                SetAndFirePropertyChanged(() => Height, ref m_Height, value);
            }
        }

        /// <summary>
        /// Has no equality check, so every assignment raises PropertyChanged and re-evaluates OK.
        /// While it is true, OK is always executable.
        /// </summary>
        public bool IsUsingConnectedTag
        {
            get
            {
                return m_IsUsingConnectedTag;
            }

            set
            {
                m_IsUsingConnectedTag = value;
                m_OkCommand.RaiseCanExecuteChanged();
                FirePropertyChanged(() => IsUsingConnectedTag);
            }
        }

        public bool IsAddSupported
        {
            get
            {
                return m_IsAddSupported;
            }

            set
            {
                // Existing sources are updated here. Sources added later copy the value in
                // AddDataSource.
                if (SetAndFirePropertyChanged(() => IsAddSupported, ref m_IsAddSupported, value))
                {
                    foreach (var dataSourceViewModel in DataSources)
                    {
                        dataSourceViewModel.IsAddSupported = value;
                    }
                }
            }
        }

        public Visibility IsUsingConnectedTagVisibility
        {
            get
            {
                return m_IsUsingConnectedTagVisibility;
            }

            set
            {
                SetAndFirePropertyChanged(() => IsUsingConnectedTagVisibility, ref m_IsUsingConnectedTagVisibility, value);
            }
        }

        public string Filter
        {
            get
            {
                return m_Filter;
            }

            set
            {
                // As with IsAddSupported, new sources receive the current Filter when
                // AddDataSource creates them.
                if (SetAndFirePropertyChanged(() => Filter, ref m_Filter, value))
                {
                    log.DebugFormat("Filter is set to {0}", value == null ? "<null>" : value);
                    foreach (var dataSourceViewModel in DataSources)
                    {
                        dataSourceViewModel.Filter = value;
                    }
                }
            }
        }

        public bool IsUpdating
        {
            get
            {
                return m_IsUpdating;
            }

            // Raises no PropertyChanged; it only triggers a new OK evaluation. While it is true,
            // OK is disabled unless the connected tag is in use.
            set
            {
                if (m_IsUpdating != value)
                {
                    log.DebugFormat("IsUpdating set to: {0}", value);
                    m_IsUpdating = value;
                    m_OkCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand OkCommand
        {
            get
            {
                return m_OkCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return m_CancelCommand;
            }
        }

        public IExecuteNotifiedCommand FocusCommand
        {
            get
            {
                return m_FocusCommand;
            }
        }
        #endregion

        #region Public Methods

        public void UpdateDataSources(IEnumerable<IDataSource> updatedDataSources, BindingSourceDescriptionViewModel selectedBindingSourceDescription, string selectedDisplayName = null)
        {
            // Materialised once so that the count, the add/update loop and the name difference all
            // see the same items.
            updatedDataSources = updatedDataSources.ToList();
            Assert.IsNotNull(updatedDataSources, nameof(updatedDataSources));
            log.DebugFormat("Updating DataSource {0}, Selected BindingSource: {1}", updatedDataSources.Count(), selectedBindingSourceDescription == null ? "<null>" : selectedBindingSourceDescription.Name);

            foreach (var dataSource in updatedDataSources)
            {
                // Example: existing {A, B} and updated {B, C} gives C added, B refreshed and A
                // removed. A duplicate name in the input goes to UpdateDataSource the second time,
                // because the first occurrence has already been added.
                if (!DataSources.Any(vm => vm.Name == dataSource.Name))
                {
                    AddDataSource(dataSource, selectedBindingSourceDescription, selectedDisplayName);
                }
                else
                {
                    UpdateDataSource(dataSource, selectedBindingSourceDescription);
                }
            }

            // Except compares names as a set, so each stale name is deleted once even if it occurs
            // more than once.
            string[] dataSourceNamesToDelete = DataSources.Select(i => i.Name).Except(updatedDataSources.Select(i => i.Name)).ToArray();

            foreach (var dataSourceName in dataSourceNamesToDelete)
            {
                DeleteDataSource(dataSourceName);
            }

            // Keeps the selection if its instance survived the removals. Otherwise the first
            // source is chosen, or null when the list is now empty. The async refreshes started
            // above may change this again when they finish.
            SelectedDataSource = SelectedDataSource != null && DataSources.Contains(SelectedDataSource) ? SelectedDataSource : DataSources.FirstOrDefault();
        }

        public void Focus()
        {
            m_FocusCommand.Execute(null);
        }
        #endregion

        #region Methods
        private void OnOk()
        {
            log.Debug("OK Command");
            Ok.Fire(this, EventArgs.Empty);
        }

        /// <summary>
        /// Evaluation order, for example: with the connected tag off, a description selected and
        /// IsUpdating false, the result comes from the caller's check. With IsUpdating true, the
        /// result is false without calling that check.
        /// </summary>
        private bool CanExecuteOk()
        {
            log.DebugFormat("OKCommand should be executable: Connected-Tag was {0}, Selected BindingSource was Null:{1}, Updating is {2}", IsUsingConnectedTag, SelectedBindingSourceDescription == null, IsUpdating);
            if (IsUsingConnectedTag)
            {
                return true;
            }
            else if (SelectedBindingSourceDescription == null || IsUpdating)
            {
                return false;
            }

            return m_IsSelectedBindingSourceDescriptionValid();
        }

        private void OnCancel()
        {
            log.Debug("Cancel Command");
            Cancel.Fire(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only new sources receive selectedDisplayName. UpdateDataSource always passes null.
        /// </summary>
        private void AddDataSource(IDataSource dataSource, BindingSourceDescriptionViewModel selectedBindingSourceDescription, string selectedDisplayName = null)
        {
            log.DebugFormat("Adding DataSource {0}", dataSource.Name);

            Assert.IsNotNull(dataSource, nameof(dataSource));
            Assert.IsFalse(DataSources.Any(vm => vm.Name == dataSource.Name), $"{nameof(DataSources)} should not contain the given DataSource {dataSource.Name}");
            var dataSourceViewModel = new DataSourceViewModel(dataSource);

            dataSourceViewModel.IsAddSupported = IsAddSupported;
            // Subscribes before the async update starts so that its completion cannot be missed.
            dataSourceViewModel.UpdateDataSourceFinished += OnUpdateDataSourceFinished;
            dataSourceViewModel.UpdateDataSourceAsync(dataSource, selectedBindingSourceDescription, selectedDisplayName);
            dataSourceViewModel.Filter = Filter;
            DataSources.Add(dataSourceViewModel);
            // Lets a change of description inside this source re-evaluate OK.
            dataSourceViewModel.SelectedBindingSourceDescriptionChanged += OnCanExecuteChanged;
        }

        private void UpdateDataSource(IDataSource dataSource, BindingSourceDescriptionViewModel selectedBindingSourceDescription)
        {
            log.DebugFormat("Updating DataSource {0}", dataSource.Name);

            Assert.IsNotNull(dataSource, nameof(dataSource));
            Assert.IsTrue(DataSources.Any(vm => vm.Name == dataSource.Name), $"{nameof(DataSources)} should contain the given DataSource {dataSource.Name}");
            var dataSourceViewModel = DataSources.First(vm => vm.Name == dataSource.Name);

            // Reuses the existing view model, which keeps its subscriptions, Filter and selection
            // while it reloads.
            dataSourceViewModel.UpdateDataSourceAsync(dataSource, selectedBindingSourceDescription, null);
        }

        private void DeleteDataSource(string dataSourceName)
        {
            log.DebugFormat("Removing DataSource {0}", dataSourceName);

            Assert.IsNotNullOrEmpty(dataSourceName, nameof(dataSourceName));
            Assert.IsTrue(DataSources.Any(vm => vm.Name == dataSourceName), $"{nameof(DataSources)} should contain the given DataSource {dataSourceName}");
            var dataSourceViewModel = DataSources.First(vm => vm.Name == dataSourceName);

            // Removes the same handlers this class may have attached, so the removed view model no
            // longer calls back into this one. Removing Add when it was never attached has no
            // effect.
            if (Add != null)
            {
                dataSourceViewModel.Add -= Add;
            }

            dataSourceViewModel.UpdateDataSourceFinished -= OnUpdateDataSourceFinished;
            dataSourceViewModel.SelectedBindingSourceDescriptionChanged -= OnCanExecuteChanged;
            DataSources.Remove(dataSourceViewModel);
        }

        /// <summary>
        /// The predicate compares by FullName and reads m_ExpectedBindingSource, so callers use it
        /// only while a request is pending.
        /// </summary>
        private bool ContainsExpectedBindingSource(DataSourceViewModel x)
        {
            return x.BindingSourceDescriptions.Any(k => IsExpectedBindingSource(k));
        }

        private bool IsExpectedBindingSource(BindingSourceDescriptionViewModel dataSourceVM)
        {
            return dataSourceVM.FullName.Equals(this.m_ExpectedBindingSource.FullName);
        }

        /// <summary>
        /// Reads SelectedBindingSourceDescription for each item. During the search in
        /// OnUpdateDataSourceFinished that is still the old selection, because the new source is
        /// assigned only after FirstOrDefault returns.
        /// </summary>
        private bool ContainsSelectedBindingSource(DataSourceViewModel x)
        {
            return x.BindingSourceDescriptions.Any(k => IsSelectedBindingSource(k));
        }

        private bool IsSelectedBindingSource(BindingSourceDescriptionViewModel dataSourceVM)
        {
            return dataSourceVM.FullName.Equals(SelectedBindingSourceDescription.FullName);
        }

        /// <summary>
        /// Runs once for each source whose async update completes, so the selection may be
        /// re-resolved several times during one UpdateDataSources call.
        /// </summary>
        private void OnUpdateDataSourceFinished(object sender, UpdateDataSourceFinishedEventArgs eventArgs)
        {
            if (this.m_ExpectedBindingSource != null)
            {
                // The expected binding source is matched by FullName, not by reference, because
                // the reloaded sources hold new description instances. If no source contains it
                // yet, the selection is left as it is and the request stays pending.
                var expectedDataSource = DataSources.FirstOrDefault(ContainsExpectedBindingSource);
                if (expectedDataSource != null)
                {
                    SelectedDataSource = expectedDataSource;
                }
            }
            else
            {
                // Finds the source now holding a description with the selected FullName. If none
                // holds it, the selection becomes null and the fallback below picks the first
                // source.
                if (SelectedBindingSourceDescription != null)
                {
                    SelectedDataSource = DataSources.FirstOrDefault(ContainsSelectedBindingSource);
                }
            }
            // Ensures a source is selected whenever the list is not empty.
            SelectedDataSource = SelectedDataSource ?? DataSources.FirstOrDefault();

            log.Debug("Reset selected binding source after datasources update finished");

            // Subscribers see the event only after SelectedDataSource has been settled, so they
            // read the final selection.
            UpdateDataSourceFinished.Fire(this, eventArgs);
            // This is cleared only after UpdateDataSourceFinished has been raised. The expected
            // binding source is a one-shot request, consumed once a source holding it is selected.
            if (this.m_ExpectedBindingSource != null && SelectedDataSource != null && ContainsExpectedBindingSource(SelectedDataSource))
            {
                this.m_ExpectedBindingSource = null;
            }
        }

        /// <summary>
        /// Shared by RequerySuggested and by each source's SelectedBindingSourceDescriptionChanged,
        /// so every path ends in one OK re-evaluation.
        /// </summary>
        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            log.Debug("OnCanExecuteChanged");
            m_OkCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes each source view model still in the collection. The collection itself and the
        /// handlers attached to those sources are left in place.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var dataSourceViewModel in m_DataSources)
                {
                    dataSourceViewModel.Dispose();
                }
            }
        }

        #endregion
    }
}
