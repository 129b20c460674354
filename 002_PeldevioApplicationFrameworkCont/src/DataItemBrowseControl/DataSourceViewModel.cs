/*
 * Presents one data source's binding source descriptions to a WPF browse view in two forms: a flat
 * list sorted by name, and a tree that can be filtered by text. The selection in the list and the
 * selection in the tree are kept in step with each other. Every rebuild goes through
 * UpdateBindingSourceDescriptionsAsync, which asks the representation builder for the list and
 * then the tree, replaces both collections, restores the previous selection by FullName and raises
 * the dependent property notifications. AddAsync asks the data source for a new item, appends it
 * when its name is new, rebuilds, then selects the item and clears the filter. Continuations are
 * scheduled with TaskScheduler.FromCurrentSynchronizationContext, so the public async methods need
 * a current synchronization context, such as the UI thread's.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Collections;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Design.Bindings;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Builders;
using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;

using log4net;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    using Core.Api.Service;
    using Core.Controls.Api.Bindings.DataSources;

    /// <summary>
    /// Implements IDisposable only to detach its filter handler from the collection view source.
    /// </summary>
    public class DataSourceViewModel : NotifyPropertyChanged, IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DataSourceViewModel));

        /// <summary>
        /// Static, so a representation chosen through one instance is read by every
        /// DataSourceViewModel; the constructor may also overwrite it.
        /// </summary>
        private static BindingSourceDescriptionRepresentationType representationType;
        /// <summary>
        /// Flat list, cleared, refilled and re-sorted on each rebuild.
        /// </summary>
        private readonly SortableObservableCollection<BindingSourceDescriptionViewModel> bindingSourceDescriptions;
        /// <summary>
        /// Root nodes of the tree; filteredHierarchicalBindingSourceDescriptions exposes them
        /// through a filtered view.
        /// </summary>
        private readonly SmartObservableCollection<HierarchicalBindingSourceDescriptionViewModel> hierarchicalBindingSourceDescriptions;
        private readonly CollectionViewSource filteredHierarchicalBindingSourceDescriptions;
        private readonly IBindingSourceDescriptionRepresentationBuilder representationBuilder;
        private readonly DelegateCommand addCommand;
        private readonly DelegateCommand changeRepresentationTypeCommand;
        private readonly IStructuredTagService structuredTagService;
        /// <summary>
        /// Guards the dataSource assignment in the constructor and the check-then-add on
        /// dataSource.Items in AddAsync.
        /// </summary>
        private readonly object syncObject = new object();
        /// <summary>
        /// Not readonly because UpdateDataSourceAsync swaps in a new data source.
        /// </summary>
        private IDataSource dataSource;
        private BindingSourceDescriptionViewModel selectedBindingSourceDescription;
        private HierarchicalBindingSourceDescriptionViewModel selectedHierarchicalBindingSourceDescription;
        private bool isAddSupported;
        private string filter;

        /// <summary>
        /// Uses the default representation builder and resolves the structured tag service from the
        /// service container.
        /// </summary>
        public DataSourceViewModel(IDataSource dataSource)
            : this(new BindingSourceDescriptionRepresentationBuilder(), dataSource, ServiceContainerCF.GetService<IStructuredTagService>())
        {
        }

        public DataSourceViewModel(IBindingSourceDescriptionRepresentationBuilder representationBuilder, IDataSource dataSource,
            IStructuredTagService structuredTagService)
        {
            Assert.IsNotNull(representationBuilder, nameof(representationBuilder));

            Assert.IsNotNull(dataSource, nameof(dataSource));

            this.representationBuilder = representationBuilder;

            lock (this.syncObject)
            {
                this.dataSource = dataSource;
            }

            this.structuredTagService = structuredTagService;

            this.bindingSourceDescriptions = new SortableObservableCollection<BindingSourceDescriptionViewModel>();

            this.hierarchicalBindingSourceDescriptions = new SmartObservableCollection<HierarchicalBindingSourceDescriptionViewModel>();

            this.filteredHierarchicalBindingSourceDescriptions = new CollectionViewSource();

            // Subscribed here and removed again in Dispose(bool).
            this.filteredHierarchicalBindingSourceDescriptions.Filter += this.OnHierarchicalBindingSourceDescriptionsFilter;

            this.filteredHierarchicalBindingSourceDescriptions.Source = this.hierarchicalBindingSourceDescriptions;

            this.addCommand = new DelegateCommand(this.AddCommandAction);

            this.changeRepresentationTypeCommand = new DelegateCommand(this.ChangeRepresentationTypeCommandAction);

            // When structured tags or their visualization are enabled, each construction resets
            // the shared static type to FlatList, which replaces a Tree choice made through any
            // other instance. The getter still reports Tree while this source has no nested nodes.
            if (this.structuredTagService.StructuredTagsEnabled || this.structuredTagService.StructuredTagsVisualizationEnabled)
            {
                DataSourceViewModel.representationType = BindingSourceDescriptionRepresentationType.FlatList;
            }

            this.isAddSupported = true;
        }

        public event EventHandler<UpdateDataSourceFinishedEventArgs> UpdateDataSourceFinished;

        public event EventHandler SelectedBindingSourceDescriptionChanged;

        public string Name => this.dataSource.Name;

        public ICommand AddCommand => this.addCommand;

        public event EventHandler Add;

        public ICommand ChangeRepresentationTypeCommand => this.changeRepresentationTypeCommand;

        /// <summary>
        /// Computed rather than stored, so the IsAddSupported setter, the RepresentationType setter
        /// and each rebuild raise its change notification themselves. It shows only when this model
        /// and the data source both allow adding and the effective type is Tree.
        /// </summary>
        public Visibility AddButtonVisibility => this.IsAddSupported && this.dataSource.IsAddSupported &&
                                                 this.RepresentationType == BindingSourceDescriptionRepresentationType.Tree
            ? Visibility.Visible
            : Visibility.Collapsed;

        public bool IsAddSupported
        {
            get => this.isAddSupported;

            set
            {
                // AddButtonVisibility is notified only when SetAndFirePropertyChanged reports that
                // IsAddSupported was actually set.
                if (this.SetAndFirePropertyChanged(() => this.IsAddSupported, ref this.isAddSupported, value))
                {
                    this.FirePropertyChanged(() => this.AddButtonVisibility);
                }
            }
        }

        /// <summary>
        /// Checks only the top-level nodes, and a null Children counts as having none. Example:
        /// with tags enabled and roots A (no children) and B (children [B.x]), the toggle is
        /// Visible. With roots A and C, both without children, it is Collapsed.
        /// </summary>
        public Visibility ChangeRepresentationTypeVisibility =>
            (this.structuredTagService.StructuredTagsEnabled || this.structuredTagService.StructuredTagsVisualizationEnabled) &&
            this.hierarchicalBindingSourceDescriptions.Any(c => c.Children?.Any() ?? false)
                ? Visibility.Visible
                : Visibility.Collapsed;

        public ObservableCollection<BindingSourceDescriptionViewModel> BindingSourceDescriptions => this.bindingSourceDescriptions;

        public ICollectionView FilteredHierarchicalBindingSourceDescriptions => this.filteredHierarchicalBindingSourceDescriptions.View;

        public BindingSourceDescriptionViewModel SelectedBindingSourceDescription
        {
            get => this.selectedBindingSourceDescription;

            set
            {
                // Setting this also looks up the same object in the tree, and the tree setter sets
                // back here. The loop ends because the second assignment of the same reference
                // reports no change and fires nothing further.
                if (this.SetAndFirePropertyChanged(() => this.SelectedBindingSourceDescription, ref this.selectedBindingSourceDescription,
                    value))
                {
                    DataSourceViewModel.Log.DebugFormat("Updating {0} viewmodel SelectedBindingSourceDescription: {1}", this.Name,
                        value != null ? value.Name : "null");
                    this.SyncronizeSelectedHierarchicalBindingSourceDescription();
                    this.OnSelectedBindingSourceDescriptionChanged();
                }
            }
        }

        public HierarchicalBindingSourceDescriptionViewModel SelectedHierarchicalBindingSourceDescription
        {
            get => this.selectedHierarchicalBindingSourceDescription;

            set
            {
                if (this.SetAndFirePropertyChanged(() => this.SelectedHierarchicalBindingSourceDescription,
                    ref this.selectedHierarchicalBindingSourceDescription, value))
                {
                    DataSourceViewModel.Log.DebugFormat("Updating {0} viewmodel SelectedHierarchicalBindingSourceDescription: {1}", this.Name,
                        value != null ? value.Name : "null");

                    // Pushes the selection onto the node's own IsSelected flag. A null selection
                    // touches no node.
                    if (this.SelectedHierarchicalBindingSourceDescription != null)
                    {
                        this.SelectedHierarchicalBindingSourceDescription.IsSelected = true;
                    }

                    this.SyncronizeSelectedBindingSourceDescription();
                }
            }
        }

        /// <summary>
        /// Effective type: the static field combined with what this data source can show.
        /// </summary>
        public BindingSourceDescriptionRepresentationType RepresentationType
        {
            get
            {
                // Falls back to Tree without changing the shared field. Example: with tags enabled
                // the field is FlatList, but if this source's roots have no children,
                // ChangeRepresentationTypeVisibility is Collapsed and the getter returns Tree.
                if (this.ChangeRepresentationTypeVisibility == Visibility.Collapsed &&
                    DataSourceViewModel.representationType == BindingSourceDescriptionRepresentationType.FlatList)
                {
                    return BindingSourceDescriptionRepresentationType.Tree;
                }

                return DataSourceViewModel.representationType;
            }

            set
            {
                // Rejects any enum value other than Tree and FlatList.
                Assert.IsTrue((value == BindingSourceDescriptionRepresentationType.Tree) ||
                              (value == BindingSourceDescriptionRepresentationType.FlatList),
                    "Unknown BindingSourceDescriptionRepresentationType: {0}".InvariantFormat(value));

                // Writes the static field by ref. The change notification reaches only this
                // instance's listeners, although every instance reads the new value.
                if (this.SetAndFirePropertyChanged(() => this.RepresentationType, ref DataSourceViewModel.representationType, value))
                {
                    DataSourceViewModel.Log.DebugFormat("Updating {0} viewmodel RepresentationType: {1}", this.Name, value);
                    this.FirePropertyChanged(() => this.AddButtonVisibility);
                }
            }
        }

        public string Filter
        {
            get => this.filter;

            set
            {
                // A real change refreshes the view, so
                // OnHierarchicalBindingSourceDescriptionsFilter runs again over each root node.
                if (this.SetAndFirePropertyChanged(() => this.Filter, ref this.filter, value))
                {
                    DataSourceViewModel.Log.DebugFormat("Updating {0} viewmodel filter: {1}", this.Name, value ?? "null");
                    this.FilteredHierarchicalBindingSourceDescriptions.Refresh();
                }
            }
        }

        /// <summary>
        /// Applies the same rule as the view filter to any BindingSourceDescriptionViewModelBase:
        /// null, empty or whitespace text accepts everything, and any other text defers to IsMatch.
        /// The object must be of that base type, or the cast throws.
        /// </summary>
        public Func<object, string, bool> FilterFunction => (o, value) =>
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return true;
            }

            return ((BindingSourceDescriptionViewModelBase)o).IsMatch(value);
        };

        public bool IsDefault => this.dataSource.IsDefault;

        /// <summary>
        /// With no Add subscribers, runs the built-in add with no name and observes the result on
        /// the current context. With subscribers, they handle the add alone and AddAsync is not
        /// called.
        /// </summary>
        private void AddCommandAction()
        {
            if (this.Add == null)
            {
                this.AddAsync().ContinueWith(this.HandleResult, TaskScheduler.FromCurrentSynchronizationContext());
            }
            else
            {
                this.Add.Fire(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reading Result blocks until the task is done and rethrows a faulted task's exception as
        /// an AggregateException. The empty catch discards that exception, and the item itself is
        /// not used.
        /// </summary>
        public void HandleResult(Task<BindingSourceDescription> addedBindingSourceDescription)
        {
            try
            {
                var item = addedBindingSourceDescription.Result;
            }
            catch { }
        }

        /// <summary>
        /// Yields the new description once the rebuild and selection continuations are queued. It
        /// yields null when the data source returns null or throws InvalidOperationException. With
        /// returnCompletedTask set, it waits on the result before returning.
        /// </summary>
        public Task<BindingSourceDescription> AddAsync(string name = null, bool returnCompletedTask = false)
        {
            DataSourceViewModel.Log.DebugFormat("Adding new item in {0} viewmodel with name {1}", this.Name, name);

            BindingSourceDescription newBindingSourceDescription;

            try
            {
                // A null name reaches the data source as an empty string.
                newBindingSourceDescription = this.dataSource.AddNew(name ?? string.Empty);

                if (newBindingSourceDescription != null)
                {
                    // Placeholder for the case where no rebuild is needed. The selection
                    // continuation below is chained to it either way.
                    Task task = this.CompletedTask();

                    // For NullBindingSourceDescription.Instance nothing is appended and no rebuild
                    // runs. The continuation still attempts to select it by FullName.
                    if (!newBindingSourceDescription.Equals(NullBindingSourceDescription.Instance))
                    {
                        lock (this.syncObject)
                        {
                            // Duplicates are judged by Name alone. Example: if an item named
                            // "Speed" already exists, a new "Speed" is not appended, but the
                            // rebuild and the selection by FullName still happen.
                            if (this.dataSource.Items.All(bsd => bsd.Name != newBindingSourceDescription.Name))
                            {
                                this.dataSource.Items.Add(newBindingSourceDescription);
                            }
                        }

                        task = this.UpdateBindingSourceDescriptionsAsync(returnCompletedTask);
                    }

                    // Runs after the rebuild, so the item is looked up among the freshly built
                    // view models. Clearing the filter makes the tree view accept every node
                    // again.
                    task.ContinueWith(t =>
                    {
                        this.SetSelectedBindingSourceDescription(newBindingSourceDescription.FullName);

                        this.Filter = string.Empty;
                    }, TaskScheduler.FromCurrentSynchronizationContext());

                    // Branches from task rather than from the selection continuation above. Both
                    // are queued on the same synchronization context.
                    Task<BindingSourceDescription> result =
                        task.ContinueWith(t => newBindingSourceDescription, TaskScheduler.FromCurrentSynchronizationContext());

                    if (returnCompletedTask)
                    {
                        result.Wait();

                        Assert.IsTrue(result.IsCompleted, "The task should be completed.");
                    }

                    return result;
                }
            }
            catch (InvalidOperationException)
            {
                newBindingSourceDescription = null;
            }

            // Reached when the data source returned null or AddNew threw
            // InvalidOperationException.
            return this.CompletedTask<BindingSourceDescription>(() => null);
        }

        /// <summary>
        /// The three helpers all build on TaskBuilder.FromResultFunction. The non-generic one
        /// supplies default(bool) as the result.
        /// </summary>
        private Task<T> CompletedTask<T>(Func<T> result)
        {
            return TaskBuilder.FromResultFunction<T>(result);
        }

        private Task<T> CompletedTask<T>()
        {
            return this.CompletedTask<T>(() => default(T));
        }

        private Task CompletedTask()
        {
            return this.CompletedTask<bool>();
        }

        /// <summary>
        /// Swaps the data source, rebuilds, and only then applies a selection. An explicit view
        /// model wins. Otherwise the first DisplayName match is used, or null if none matches. With
        /// neither, the selection that the rebuild restored is kept. UpdateDataSourceFinished is
        /// raised last.
        /// </summary>
        public Task UpdateDataSourceAsync(IDataSource dataSource, BindingSourceDescriptionViewModel selectedBindingSourceDescription,
            string selectedDisplayName = null)
        {
            this.dataSource = dataSource;

            Assert.IsNotNull(dataSource, nameof(dataSource));

            return this.UpdateBindingSourceDescriptionsAsync(false)
                .ContinueWith(t =>
                {
                    if (selectedBindingSourceDescription == null && !string.IsNullOrEmpty(selectedDisplayName))
                    {
                        this.SelectedBindingSourceDescription =
                            this.BindingSourceDescriptions.FirstOrDefault(bsd => bsd.DisplayName == selectedDisplayName);
                    }
                    else if (selectedBindingSourceDescription != null)
                    {
                        this.SelectedBindingSourceDescription = selectedBindingSourceDescription;
                    }

                    this.OnUpdateDataSourceFinished();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Toggles based on the effective type from the getter. So when the getter has fallen back
        /// to Tree, the toggle writes FlatList to the shared field.
        /// </summary>
        private void ChangeRepresentationTypeCommandAction()
        {
            this.RepresentationType = this.RepresentationType == BindingSourceDescriptionRepresentationType.Tree
                ? BindingSourceDescriptionRepresentationType.FlatList
                : BindingSourceDescriptionRepresentationType.Tree;
        }

        /// <summary>
        /// The tree is built only after the list task finishes, through ContinueWith and Unwrap.
        /// For a LocalPropertyDataSource the tree is empty, which hides the toggle and makes
        /// RepresentationType resolve to Tree.
        /// </summary>
        private Task UpdateBindingSourceDescriptionsAsync(bool returnCompletedTask)
        {
            Task<IEnumerable<BindingSourceDescriptionViewModelBase>> buildListTask = this.representationBuilder.BuildListAsync(this.dataSource.Items);

            Task<IEnumerable<BindingSourceDescriptionViewModelBase>> buildTreeTask;

            buildTreeTask = this.dataSource is LocalPropertyDataSource
            ? Task.FromResult(Enumerable.Empty<BindingSourceDescriptionViewModelBase>())
            : buildListTask.ContinueWith(tl => this.representationBuilder.BuildTreeAsync(this.dataSource.Items)).Unwrap();

            // Replaces the contents of both bound collections and restores the selection. It must
            // run after both builder tasks have finished, because it reads their Result.
            System.Action finishFor = () =>
            {
                string hierarchicalName = null;

                if (this.SelectedBindingSourceDescription != null)
                {
                    // Keeps the old selection's FullName only if its underlying description,
                    // compared with Equals, is still among the data source's items.
                    if (this.dataSource.Items.Any(bsd => bsd.Equals(this.SelectedBindingSourceDescription.BindingSourceDescription)))
                    {
                        hierarchicalName = this.SelectedBindingSourceDescription.FullName;
                    }
                }

                this.BindingSourceDescriptions.Clear();

                // Each list entry is cast to BindingSourceDescriptionViewModel, so the builder's
                // list must hold only that type.
                foreach (BindingSourceDescriptionViewModel bsd in buildListTask.Result)
                {
                    this.BindingSourceDescriptions.Add(bsd);
                }

                // Sorted once after all items are added, by Name with AlphaNumericStringComparer.
                this.bindingSourceDescriptions.Sort(b => b.Name, new AlphaNumericStringComparer());

                this.hierarchicalBindingSourceDescriptions.Clear();

                // Each root is cast to HierarchicalBindingSourceDescriptionViewModel in the same
                // way.
                this.hierarchicalBindingSourceDescriptions.AddRange(buildTreeTask.Result.Cast<HierarchicalBindingSourceDescriptionViewModel>());

                if (hierarchicalName != null)
                {
                    // The old view models were cleared, so the selection is re-found among the new
                    // instances by FullName. The tree selection follows through the setter.
                    this.SetSelectedBindingSourceDescription(hierarchicalName);
                }

                // The toggle command, its visibility, the effective type and the add button all
                // depend on the new tree contents, so they are re-announced here.
                this.changeRepresentationTypeCommand.RaiseCanExecuteChanged();

                this.FirePropertyChanged(() => this.ChangeRepresentationTypeVisibility);

                this.FirePropertyChanged(() => this.RepresentationType);

                this.FirePropertyChanged(() => this.AddButtonVisibility);
            };

            // Blocks the calling thread until the tree is built, then hands finishFor to
            // TaskBuilder.FromResultAction instead of scheduling it on the synchronization
            // context.
            if (returnCompletedTask)
            {
                buildTreeTask.Wait();

                return TaskBuilder.FromResultAction(finishFor);
            }
            else
            {
                // Otherwise finishFor runs as a continuation on the context captured here, because
                // it changes collections bound to WPF views.
                return buildTreeTask.ContinueWith(t => finishFor(), TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        private void SetSelectedBindingSourceDescription(string hierarchicalName)
        {
            // Matches by FullName. No match sets the selection to null, and the assert below then
            // reports it.
            this.SelectedBindingSourceDescription = this.BindingSourceDescriptions.FirstOrDefault(bsd => bsd.FullName == hierarchicalName);

            Assert.IsNotNull(this.SelectedBindingSourceDescription, "Unable to set SelectedBindingSourceDescription");
        }

        private void SyncronizeSelectedHierarchicalBindingSourceDescription()
        {
            // Searches the whole tree, not just the roots, for the list's selected object, using
            // ==.
            this.SelectedHierarchicalBindingSourceDescription =
                RecursiveMatches(this.hierarchicalBindingSourceDescriptions, item => item == this.SelectedBindingSourceDescription)
                    .FirstOrDefault();
        }

        private void SyncronizeSelectedBindingSourceDescription()
        {
            // Looks for the tree's selected object in the flat list by ==. A miss yields null.
            this.SelectedBindingSourceDescription =
                this.BindingSourceDescriptions.FirstOrDefault(item => item == this.SelectedHierarchicalBindingSourceDescription);
        }

        /// <summary>
        /// The collection view filters only the root collection, so this decides per root node.
        /// Items of any other type keep the default Accepted value.
        /// </summary>
        private void OnHierarchicalBindingSourceDescriptionsFilter(object sender, System.Windows.Data.FilterEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.Filter))
            {
                e.Accepted = true;
                return;
            }

            if (e.Item is HierarchicalBindingSourceDescriptionViewModel item)
            {
                e.Accepted = item.IsMatch(this.Filter);
            }
        }

        /// <summary>
        /// Depth-first pre-order walk: a node comes before its children. Example: roots A (children
        /// [A1, A2]) and B are visited as A, A1, A2, B, and only those passing match are yielded.
        /// </summary>
        private static IEnumerable<HierarchicalBindingSourceDescriptionViewModel> RecursiveMatches(
            IEnumerable<HierarchicalBindingSourceDescriptionViewModel> items, Func<HierarchicalBindingSourceDescriptionViewModel, bool> match)
        {
            foreach (HierarchicalBindingSourceDescriptionViewModel item in items)
            {
                if (match(item))
                {
                    yield return item;
                }

                foreach (HierarchicalBindingSourceDescriptionViewModel child in RecursiveMatches(item.Children, match))
                {
                    yield return child;
                }
            }
        }

        private void OnUpdateDataSourceFinished()
        {
            DataSourceViewModel.Log.DebugFormat("Updated {0} viewmodel dataSource", this.Name);

            // Passes the current data source, which is the one installed by UpdateDataSourceAsync.
            this.UpdateDataSourceFinished.Fire(this, new UpdateDataSourceFinishedEventArgs(this.dataSource));
        }

        private void OnSelectedBindingSourceDescriptionChanged()
        {
            DataSourceViewModel.Log.DebugFormat("Updated {0} viewmodel selected item", this.Name);

            this.SelectedBindingSourceDescriptionChanged.Fire(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            this.Dispose(true);

            // The object still defines no finalizer of its own. This call follows the standard
            // dispose pattern.
            GC.SuppressFinalize(this);
        }

        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the handler that was attached in the constructor.
                this.filteredHierarchicalBindingSourceDescriptions.Filter -= this.OnHierarchicalBindingSourceDescriptionsFilter;
            }
        }
    }
}
