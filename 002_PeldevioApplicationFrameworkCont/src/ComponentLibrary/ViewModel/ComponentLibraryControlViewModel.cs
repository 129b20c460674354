namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Input;
    using System.Xml.Linq;
    using JetBrains.Annotations;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Commands;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.FrameworkDialogs;
    using Peldevio.ApplicationFramework.Common.Utilities;
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Interfaces.Events;
    using Peldevio.ApplicationFramework.Resources.Theming;
    using Core.Api.Service;

    public class ComponentLibraryControlViewModel : NotifyPropertyChanged, IComponentInfoCommandHandler
    {
        #region Fields

        /// <summary>
        /// Size of component info controls.
        /// </summary>
        private const int DefaultComponentInfoSize = 100;

        /// <summary>
        /// Assets/Components facade to use for get component informations.
        /// </summary>
        private readonly IComponentFacade _componentFacade;

        /// <summary>
        /// Observer for handling category selection.
        /// </summary>
        [UsedImplicitly]
        private readonly PropertyObserver<CategoryTreeControlViewModel> _selectedCategoryTreeObserver;

        /// <summary>
        /// Files sytem watcher for registering for creation or changing of component information file.
        /// </summary>
        private FileSystemWatcher _fileSystemWatcher;

        /// <summary>
        /// Size of component info controls.
        /// </summary>
        private int _infoSize;

        /// <summary>
        /// List of available components of current category/filter.
        /// </summary>
        private ObservableCollection<ComponentInfoViewModel> _components;

        /// <summary>
        /// Flag, if we show an error because of not allowed drag and drop operation.
        /// </summary>
        private bool _isShowingDropError;

        /// <summary>
        /// The current project.
        /// </summary>
        private IProjectManager _project;

        /// <summary>
        /// Flag, if the last clipboard operation was a cut (the component gets deleted after pasting).
        /// </summary>
        private bool _isCurrentlyDeleting;

        /// <summary>
        /// The component of the last cut, deleted when its copy is pasted.
        /// </summary>
        private IComponentInfo _cutComponent;

        /// <summary>
        /// MessageBox to show exceptions.
        /// </summary>
        private readonly IMessageBoxServiceIde _messageBoxServiceIde;

        /// <summary>
        /// View model for category structure.
        /// </summary>
        private CategoryTreeControlViewModel _categoryTree;

        /// <summary>
        /// View model for pagination.
        /// </summary>
        private readonly PagingControlViewModel _pagingControlViewModel;

        /// <summary>
        /// Filter for getting the components.
        /// </summary>
        private readonly IComponentInfoFilter _componentInfoFilter;

        /// <summary>
        /// Command for cutting a widget from the library.
        /// </summary>
        private readonly ICommand _cutComponentCommand;

        /// <summary>
        /// Command for copying a widget from the library.
        /// </summary>
        private readonly ICommand _copyComponentCommand;

        /// <summary>
        /// Command for pasting a widget from the library.
        /// </summary>
        private readonly ICommand _pasteComponentCommand;

        /// <summary>
        /// Command for deleting a widget from the library.
        /// </summary>
        private readonly ICommand _deleteComponentCommand;

        /// <summary>
        /// Command for renaming a widget from the library.
        /// </summary>
        private readonly ICommand _renameComponentCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentLibraryControlViewModel"/> class.
        /// </summary>
        public ComponentLibraryControlViewModel()
            : this(new NameComponentFilter())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentLibraryControlViewModel"/> class.
        /// </summary>
        /// <param name="filter">Filter for getting the components.</param>
        public ComponentLibraryControlViewModel(IComponentInfoFilter filter)
            : this(
                new ComponentFacade(), 
                new DialogService(), 
                filter, 
                ServiceContainerCF.GetServiceSafe<IProjectManager>(), 
                ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentLibraryControlViewModel"/> class.
        /// </summary>
        /// <param name="componentFacade">Assets/Components facade to use for get component informations.</param>
        /// <param name="dialogService">Dialog service for displaying dialogs.</param>
        /// <param name="filter">Filter for getting the components.</param>
        /// <param name="projectManager">Project manager</param>
        /// <param name="messageBoxServiceIde">Message box service to show exceptions.</param>
        public ComponentLibraryControlViewModel(IComponentFacade componentFacade, IDialogService dialogService, IComponentInfoFilter filter, IProjectManager projectManager = null, IMessageBoxServiceIde messageBoxServiceIde = null)
        {
            _messageBoxServiceIde = messageBoxServiceIde;
            _componentFacade = componentFacade;
            _components = new ObservableCollection<ComponentInfoViewModel>();
            _componentInfoFilter = filter;
            _project = projectManager;

            // CategoryTree must be assigned before the observer, which reads it.
            CategoryTree    = new CategoryTreeControlViewModel(componentFacade, dialogService);
            // The observer must be kept in a field. If nothing references it, the selection
            // handler can stop firing.
            _selectedCategoryTreeObserver = new PropertyObserver<CategoryTreeControlViewModel>(this.CategoryTree)
                                                .RegisterHandler(t => t.SelectedCategory, this.CategoryTreeSelectedItemChanged);
            _pagingControlViewModel = new PagingControlViewModel(changePage =>
                                                                 {
                                                                     this.ChangePage(changePage);
                                                                 });
            // The tile size depends on the theme at construction time: 95 for the default theme
            // and 126 otherwise. DefaultComponentInfoSize is not used here.
            _infoSize       = PeldevioThemeResourceDictionary.Theme == PeldevioTheme.Default ? 95 : 126;
            
            _componentFacade.DataChanged += this.ComponentFacade_ModelChanged;

            if (_project != null)
            {
                _project.ProjectOpened += this.ProjectManager_ProjectOpened;
            }

            _pasteComponentCommand = new DelegateCommand(this.PasteComponent, this.CanPasteComponent);
            _cutComponentCommand = new AutoDelegateCommand<ComponentInfoViewModel>(this.CutComponent, this.CanCutComponent);
            _copyComponentCommand = new AutoDelegateCommand<ComponentInfoViewModel>(this.CopyComponent, this.CanCopyComponent);
            _renameComponentCommand = new AutoDelegateCommand<ComponentInfoViewModel>(this.RenameComponent, this.CanRenameComponent);
            _deleteComponentCommand = new AutoDelegateCommand<ComponentInfoViewModel>(this.DeleteComponent, this.CanDeleteComponent);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the view model for category structure.
        /// </summary>
        public CategoryTreeControlViewModel CategoryTree
        {
            get
            {
                return _categoryTree;
            }

            protected set
            {
                _categoryTree = value;
            }
        }

        /// <summary>
        /// Gets the paging control view model.
        /// </summary>
        public PagingControlViewModel PagingControlViewModel
        {
            get
            {
                return _pagingControlViewModel;
            }
        }

        /// <summary>
        /// Gets or sets the list of available components of current category/filter.
        /// </summary>
        public ObservableCollection<ComponentInfoViewModel> Components
        {
            get
            {
                return _components;
            }

            set
            {
                this.SetAndFirePropertyChanged(() => Components, ref _components, value);
            }
        }

        /// <summary>
        /// Gets or sets the size of component info controls.
        /// </summary>
        public int ComponentInfoSize
        {
            get 
            {
                return _infoSize;
            }

            set 
            {
                this.SetAndFirePropertyChanged(() => ComponentInfoSize, ref _infoSize, value);

                // Existing tiles are resized in place. Tiles created later take their size from
                // _infoSize in GetComponentInfoViewModel.
                foreach (var model in _components)
                {
                    model.Size = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the filter text value.
        /// </summary>
        public string Filter
        {
            get
            {
                return ComponentInfoFilter.Parameter;
            }

            set
            {
                // The notification is raised only on a real change.
                if (value != ComponentInfoFilter.Parameter)
                {
                    ComponentInfoFilter.Parameter = value;
                    this.FirePropertyChanged(() => Filter);
                }

                // Page 1 is reloaded even when the text is unchanged, so assigning the same filter
                // still refreshes the list.
                this.ChangePage(1);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether we are showing an error because of not allowed drag and drop operation.
        /// </summary>
        public bool IsShowingDropError
        {
            get
            {
                return _isShowingDropError;
            }

            set
            {
                this.SetAndFirePropertyChanged(() => IsShowingDropError, ref _isShowingDropError, value);
            }
        }

        /// <summary>
        /// Gets the component information filter.
        /// </summary>
        public IComponentInfoFilter ComponentInfoFilter
        {
            get
            {
                return _componentInfoFilter;
            }
        }

        /// <summary>
        /// The command for cutting a widget from the library.
        /// </summary>
        public ICommand CutComponentCommand
        {
            get
            {
                return _cutComponentCommand;
            }
        }

        /// <summary>
        /// The command for copying a widget from the library.
        /// </summary>
        public ICommand CopyComponentCommand
        {
            get
            {
                return _copyComponentCommand;
            }
        }

        /// <summary>
        /// The command for pasting a widget from the library.
        /// </summary>
        public ICommand PasteComponentCommand
        {
            get
            {
                return _pasteComponentCommand;
            }
        }

        /// <summary>
        /// The command for deleting a widget from the library.
        /// </summary>
        public ICommand DeleteComponentCommand
        {
            get
            {
                return _deleteComponentCommand;
            }
        }

        /// <summary>
        /// The command for renaming a widget from the library.
        /// </summary>
        public ICommand RenameComponentCommand
        {
            get
            {
                return _renameComponentCommand;
            }
        }

        #endregion

        /// <summary>
        /// Loads the view.
        /// </summary>
        public void Load()
        {
            this.CategoryTree.Load();

            this.RegisterFileSystemWatcher();
        }

        /// <summary>
        /// Unloads the view.
        /// </summary>
        public void Unload()
        {
            this.UnRegisterFileSystemWatcher();

            if (_fileSystemWatcher != null)
            {
                // The watcher is disposed before the handler is detached. A later Load creates a
                // new watcher through RegisterFileSystemWatcher.
                _fileSystemWatcher.Dispose();
                _fileSystemWatcher.Created -= this.FileSystemWatcher_Created;
                _fileSystemWatcher = null;
            }

            if (_componentFacade != null)
            {
                _componentFacade.DataChanged -= this.ComponentFacade_ModelChanged;
            }

            if (_project != null)
            {
                _project.ProjectOpened -= this.ProjectManager_ProjectOpened;
            }
        }

        /// <summary>
        /// Renames the component.
        /// </summary>
        /// <param name="component">Component to rename.</param>
        /// <param name="newName">New name for component.</param>
        /// <returns>New component.</returns>
        public IComponentInfo RenameComponent(IComponentInfo component, string newName)
        {
            // Requires a selected category. SelectedCategory is dereferenced without a null check.
            return _componentFacade.RenameComponent(this.CategoryTree.SelectedCategory.Model, component, newName);
        }

        #region IComponentInfoCommandHandler members

        /// <summary>
        /// Gets a value indicating whether components can be added.
        /// </summary>
        /// <param name="data">Data container with possible components to add.</param>
        /// <returns>True, if components can be added; otherwise, false.</returns>
        public bool CanAddComponent(IDataObject data)
        {
            if (CategoryTree.SelectedCategory != null)
            {
                return _componentFacade.CanAddComponent(this.CategoryTree.SelectedCategory.Model, data);
            }

            return false;
        }

        /// <summary>
        /// Adds data object.
        /// </summary>
        /// <param name="data">Data container with possible components to add.</param>
        public void AddComponent(IDataObject data)
        {
            var components = _componentFacade.AddComponents(CategoryTree.SelectedCategory.Model, data);
            var component = components.FirstOrDefault();

            if (component == null)
            {
                return;
            }

            // Setting Parameter directly skips the Filter setter's ChangePage(1), so only the page
            // found below is loaded.
            ComponentInfoFilter.Parameter = String.Empty;
            this.FirePropertyChanged(() => Filter);
            // The filter is cleared first so the new component counts toward the page lookup.
            // Setting Parameter directly avoids the Filter setter, which would reload page 1.
            ChangePage(_componentFacade.FindPageNumber(CategoryTree.SelectedCategory.Model, ComponentInfoFilter, component, 95));
            // ChangePage rebuilds Components, so the added component's tile is selected on the
            // page just loaded, which is the page that holds it.
            Components.First(viewModel => viewModel.Model.FullFileName == component.FullFileName).IsSelected = true;
        }

        #endregion

        /// <summary>
        /// Gets called, when the current project has changed.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ProjectManager_ProjectOpened(object sender, ProjectOpenedEventArgs e)
        {

            // Set the current selected category to null, if it is currently selected and not visible anymore
            if (this.CategoryTree.SelectedCategory == null)
            {
                return;
            }

            // A category counts as hidden if it or any of its ancestors is not visible. The walk
            // stops at the root, where Parent is null.
            bool isVisible = true;
            var category = this.CategoryTree.SelectedCategory;
            while (category != null)
            {
                if (!category.IsVisible)
                {
                    isVisible = false;
                    break;
                }

                category = category.Parent;
            }

            if (isVisible)
            {
                return;
            }

            // The selection is cleared on both the item and the tree, and paging is reset to 0 of
            // 0 so no stale page stays active.
            this.CategoryTree.SelectedCategory.IsSelected = false;
            PagingControlViewModel.PageNumber = 0;
            PagingControlViewModel.TotalPages = 0;
            CategoryTree.SelectedCategory = null;
            this.Components = new ObservableCollection<ComponentInfoViewModel>();
        }

        /// <summary>
        /// Gets called, when the library page needs to be changed.
        /// </summary>
        /// <param name="changePage">Page number to change to.</param>
        private void ChangePage(int changePage)
        {
            if (CategoryTree.SelectedCategory == null)
            {
                return;
            }

            var category = CategoryTree.SelectedCategory.Model;
            // Page size is fixed at 95 items per page, independent of ComponentInfoSize. For
            // example, 200 components give pages 1 to 3, and the last page holds 10.
            var components = this._componentFacade.FindComponentsByCategory(category, ComponentInfoFilter, changePage, 95);
            var widgets = components.Data.Select(GetComponentInfoViewModel).ToArray();
            // The collection is replaced rather than cleared, so the setter raises the change
            // notification and the view rebinds.
            this.Components = new ObservableCollection<ComponentInfoViewModel>(widgets);
            this.PagingControlViewModel.PageNumber = changePage;
            this.PagingControlViewModel.TotalPages = components.TotalPages;
        }

        /// <summary>
        /// Determines whether the component can be cut.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>True if the component can be cut; otherwise, False.</returns>
        private bool CanCutComponent(ComponentInfoViewModel component)
        {
            if (component != null && CategoryTree.SelectedCategory != null)
            {
                return this._componentFacade.CanDeleteComponent(CategoryTree.SelectedCategory.Model, component.Model);
            }

            return false;
        }

        /// <summary>
        /// Cuts the component.
        /// </summary>
        /// <param name="component">The component to cut.</param>
        private void CutComponent(ComponentInfoViewModel component)
        {
            // A cut only marks the component. The file is deleted when the clipboard data is
            // pasted.
            component.Model.CopyToClipboard();
            _cutComponent = component.Model;
            _isCurrentlyDeleting = true;
        }

        /// <summary>
        /// Determines whether the component can be copied.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>True if the component can be copied; otherwise, False.</returns>
        private bool CanCopyComponent(ComponentInfoViewModel component)
        {
            return component != null;
        }

        /// <summary>
        /// Copies the component.
        /// </summary>
        /// <param name="component">The component to copy.</param>
        private void CopyComponent(ComponentInfoViewModel component)
        {
            component.Model.CopyToClipboard();
            _isCurrentlyDeleting = false;
        }

        /// <summary>
        /// Determines whether a component can be pasted.
        /// </summary>
        /// <returns>True if the component can be pasted; otherwise, False.</returns>
        private bool CanPasteComponent()
        {
            if (CategoryTree.SelectedCategory != null)
            {
                return this._componentFacade.CanAddComponent(CategoryTree.SelectedCategory.Model, PeldevioClipboard.GetDataObject());
            }

            return false;
        }

        /// <summary>
        /// Pastes the components from the clipboard into the selected category.
        /// </summary>
        private void PasteComponent()
        {
            ComponentInfoViewModel component = null;
            try
            {
                var data = PeldevioClipboard.GetDataObject();
                if (data.GetDataPresent(ScreenDataObject.ClipboardFormat))
                {
                    var screenData = data.GetData(
                                            ScreenDataObject.ClipboardFormat) as ScreenDataObject;
                    if (screenData != null)
                    {
                        if (!String.IsNullOrEmpty(screenData.Xaml))
                        {
                            // Elements whose local name ends in "Method" are stripped from pasted
                            // screen XAML before it is added. Invalid XML makes Parse throw, and
                            // the catch block below reports the error.
                            screenData.Xaml = RemoveScreenLayoutMethodNode(screenData.Xaml);
                        }
                    }
                }

                var components =
                    _componentFacade.AddComponents(CategoryTree.SelectedCategory.Model, data).ToArray();
                if (!components.Any())
                {
                    return;
                }

                ComponentInfoFilter.Parameter = String.Empty;
                this.FirePropertyChanged(() => Filter);
                // The page size of 95 must match the one used in ChangePage. Otherwise the
                // computed page number would point at a different slice of components.
                this.ChangePage(_componentFacade.FindPageNumber(CategoryTree.SelectedCategory.Model, ComponentInfoFilter, components.First(), 95));
                // The pasted tile is looked up on the page just loaded, which holds it.
                component = Components.FirstOrDefault(
                        viewModel => viewModel.Model.FullFileName == components.First().FullFileName);
                if (component != null)
                {
                    component.IsSelected = true;
                }

                if (_isCurrentlyDeleting)
                {
                    // A cut deletes the cut component, now that its copy is pasted.
                    _componentFacade.DeleteComponent(_cutComponent);
                    // Components was replaced by ChangePage above, so the cut component's tile
                    // is looked up on the new page by its file; Remove ignores a page without it.
                    Components.Remove(Components.FirstOrDefault(viewModel => viewModel.Model.FullFileName == _cutComponent.FullFileName));
                }
            }
            catch (Exception exception)
            {
                _messageBoxServiceIde.Show(exception.Message, String.Empty, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
            }

            // Runs after both success and failure, so a cut is pasted at most once. A later paste
            // of the same clipboard data acts as a copy. The early return on an empty result skips
            // this line, which leaves the cut flag set.
            _isCurrentlyDeleting = false;
        }

        /// <summary>
        /// Removes the method nodes from the xaml.
        /// </summary>
        /// <param name="xamlData">The xaml data.</param>
        /// <returns>The new xaml.</returns>
        private string RemoveScreenLayoutMethodNode(string xamlData)
        {
            var screenLayoutDocument = XDocument.Parse(xamlData);
            var elements = screenLayoutDocument.Descendants();
            // Extensions.Remove takes a snapshot of the sequence first, so removing elements while
            // they are being enumerated is allowed.
            elements.Where(a => a.Name.LocalName.EndsWith("Method")).Remove();

            return screenLayoutDocument.ToString();
        }

        /// <summary>
        /// Determines whether the component can be deleted.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>True if the component can be deleted; otherwise, False.</returns>
        private bool CanDeleteComponent(ComponentInfoViewModel component)
        {
            if (component != null && CategoryTree.SelectedCategory != null)
            {
                return this._componentFacade.CanDeleteComponent(CategoryTree.SelectedCategory.Model, component.Model);
            }

            return false;
        }

        /// <summary>
        /// Deletes the component.
        /// </summary>
        /// <param name="component">The component to delete.</param>
        private void DeleteComponent(ComponentInfoViewModel component)
        {
            _componentFacade.DeleteComponent(component.Model);
            Components.Remove(component);
            // Clears any pending cut, so a later paste acts as a copy.
            _isCurrentlyDeleting = false;
        }

        /// <summary>
        /// Determines whether the component can be renamed.
        /// </summary>
        /// <param name="component">The component.</param>
        /// <returns>True if the component can be renamed; otherwise, False.</returns>
        private bool CanRenameComponent(ComponentInfoViewModel component)
        {
            if (component != null && CategoryTree.SelectedCategory != null)
            {
                return this._componentFacade.CanRenameComponent(CategoryTree.SelectedCategory.Model, component.Model);
            }

            return false;
        }

        /// <summary>
        /// Sets the component state to the edit mode.
        /// </summary>
        /// <param name="component">The component to set to edit mode.</param>
        private void RenameComponent(ComponentInfoViewModel component)
        {
            component.IsEditMode = true;
        }

        /// <summary>
        /// Fires when the selected category changed or its visibility is changed.
        /// </summary>
        /// <param name="categoryTreeControlViewModel">The control view model for category structure.</param>
        private void CategoryTreeSelectedItemChanged(CategoryTreeControlViewModel categoryTreeControlViewModel)
        {
            var selectedCategory = categoryTreeControlViewModel.SelectedCategory;
            // A hidden category does not reload the list or retarget the watcher. A null selection
            // falls through, and ChangePage then returns early while the watcher is switched off.
            if (selectedCategory != null && !selectedCategory.IsVisible)
            {
                return;
            }

            this.ChangePage(1);

            this.RegisterFileSystemWatcher();
        }

        /// <summary>
        /// Monitor component changes.
        /// </summary>
        /// <param name="sender">Sender of event.</param>
        /// <param name="e">Event args.</param>
        private void FileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            // FileSystemWatcher raises events on a worker thread. Components and the bound
            // properties must be changed on the UI thread.
            this.FireOnUi(() =>
                {
                    // Only creation is handled. Changed, deleted and renamed files do not refresh
                    // the list.
                    if (e.ChangeType == WatcherChangeTypes.Created)
                    {
                        this.ComponentInfoFilter.Parameter = String.Empty;
                        this.FirePropertyChanged(() => Filter);

                        this.ChangePage(1);
                    }
                });
        }

        /// <summary>
        /// Gets called, when the data model has changed.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ComponentFacade_ModelChanged(object sender, EventArgs e)
        {
            // A monitored category is refreshed by the file watcher, so this handler skips it to
            // avoid reloading twice.
            if (CategoryTree.SelectedCategory != null && CategoryTree.SelectedCategory.Model.IsMonitored)
            {
                return;
            }

            // This goes through the Filter setter, which always reloads page 1.
            this.Filter = String.Empty;
        }

        /// <summary>
        /// Fires something in UI thread.
        /// </summary>
        /// <param name="action">Action to fire in UI thread.</param>
        private void FireOnUi(Action action)
        {
            var dispatcher = Application.Current.Dispatcher;
            // A missing dispatcher or a call already on the UI thread runs the action at once.
            // Invoke blocks the watcher thread until the UI has finished.
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return;
            }

            dispatcher.Invoke(action);
        }

        /// <summary>
        /// Registers the component library files system watcher.
        /// </summary>
        private void RegisterFileSystemWatcher()
        {
            if (_fileSystemWatcher == null)
            {
                _fileSystemWatcher = new FileSystemWatcher();
                _fileSystemWatcher.Created += this.FileSystemWatcher_Created;
            }

            // Events are switched off before the path changes. They stay off when the selection is
            // null or not monitored.
            this.UnRegisterFileSystemWatcher();

            var category = this.CategoryTree.SelectedCategory;
            if (category == null || !category.Model.IsMonitored)
            {
                return;
            }

            // The path must name an existing directory. Otherwise setting it throws.
            _fileSystemWatcher.Path = category.Model.FileSystemPath;
            _fileSystemWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Unregister the file system watcher.
        /// </summary>
        private void UnRegisterFileSystemWatcher()
        {
            if (_fileSystemWatcher == null)
            {
                return;
            }

            _fileSystemWatcher.EnableRaisingEvents = false;
        }

        /// <summary>
        /// Gets the component information view model.
        /// </summary>
        /// <param name="component">Component model.</param>
        /// <returns>Component information model.</returns>
        private ComponentInfoViewModel GetComponentInfoViewModel(IComponentInfo component)
        {
            // New tiles use the current _infoSize, so they match resized tiles.
            return new ComponentInfoViewModel(component, this)
                       {
                           Size = _infoSize,
                       };
        }
    }
}
