/*
 * A view model behind a text ID browser popup that edits how one property of a designer target
 * gets its text. It offers two paths. The first binds the property to a text ID picked from a
 * grid: OK binds it and Reset removes the binding. The second binds it to a dynamic data source
 * picked in a data source selector, and the selector's own OK and Cancel events commit or roll
 * back that choice. Before any of this, callers call SetTarget, SetCurrentBoundItem or
 * SetTargetAndBoundItem, which record the target, the property name and the current binding, and
 * preselect the matching text ID or data source. Each committing action records undo data first,
 * and every action ends by raising RequestClose with a flag that says whether anything changed.
 */
namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Input;
    using Core.Api.GlobalReference;
    using Core.Api.Service;
    using Core.Controls.Api.Bindings;
    using Core.Controls.Api.Bindings.DataSources;
    using Peldevio.ApplicationFramework.Attributes;
    using Peldevio.ApplicationFramework.Common.Commands;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
    using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
    using Peldevio.ApplicationFramework.Common.ViewModels;
    using Peldevio.ApplicationFramework.Controls.ActionMenu;
    using Peldevio.ApplicationFramework.Controls.DataGrids;
    using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
    using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
    using Peldevio.ApplicationFramework.Controls.Dynamics;
    using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
    using Peldevio.ApplicationFramework.Controls.Screen.Bindings;
    using Peldevio.ApplicationFramework.Controls.Trend;
    using Peldevio.ApplicationFramework.Controls.Undo;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// Viewmodel for the TextIdBrowserUserControl.
    /// </summary>
    public class TextIdBrowserPopupViewModel : LocalViewModel, IColumnConfigurator
    {
        private readonly IBindingService bindingService;
        private readonly IProject project;
        private readonly IMultiLanguageService multiLanguageService;
        private readonly ITextIdService textIdService;
        private readonly IGlobalReferenceService globalReferenceService;
        private readonly IMultiLanguagePropertyBinder multiLanguagePropertyBinder;
        private readonly IGlobalSelectionService globalSelectionService;
        private readonly CommandBase addCommand;
        private readonly CommandBase resetCommand;
        private readonly CommandBase okCommand;
        private readonly CommandBase cancelCommand;
        private readonly CommandBase resetDynamicsCommand;
        private readonly CommandBase enterKeyCommand;
        /// <summary>
        /// These notification fields hold the same command objects as okCommand, resetCommand and
        /// resetDynamicsCommand. Property setters use them to re-query CanExecute when the
        /// selection or the dynamics state changes.
        /// </summary>
        private readonly ICommandStateNotification okCommandStateNotification;
        private readonly ICommandStateNotification resetCommandStateNotification;
        private readonly ICommandStateNotification resetDynamicsCommandStateNotification;
        /// <summary>
        /// Watches SelectedDataSource on the selector view model. The registration is undone in
        /// Dispose.
        /// </summary>
        private readonly PropertyObserver<DataSourceSelectorDropDownViewModel> dataSourceSelectorViewModelObserver;
        /// <summary>
        /// Raises DataSourcesUpdated, which refills the selector. The subscription starts in the
        /// constructor and ends in Dispose.
        /// </summary>
        private readonly IDataSourcesObserver dataSourcesObserver;
        private DataSourceSelectorDropDownViewModel dataSourceSelectorViewModel;
        /// <summary>
        /// Holds every possible grid column, keyed by name: the text ID, the default text and one
        /// entry per language. InitializeTextIds rebuilds it, and AddColumn and RemoveColumn can
        /// only show or hide columns found here.
        /// </summary>
        private Dictionary<string, PropertyDescriptor> propertyDescriptors;
        /// <summary>
        /// The grid source of wrapped text ID items. It is replaced whenever InitializeTextIds
        /// runs.
        /// </summary>
        private DynamicDataGridSource<TextIdResourceItemViewModel> textIds;
        /// <summary>
        /// The grid row currently selected. Its ProxiedObject is the TextIdResourceItemViewModel
        /// exposed through SelectedTextId.
        /// </summary>
        private DynamicProxy selectedTextIdProxy;
        private string filter;
        /// <summary>
        /// Target and propertyName identify the property being edited. They are set together in
        /// SetTargetAndBoundItem.
        /// </summary>
        private object target;
        private string propertyName;
        /// <summary>
        /// The binding that the target property currently has. It can be a text ID resource item or
        /// a binding source description, and its type decides which commands are enabled and which
        /// selection is restored.
        /// </summary>
        private object boundItem;
        /// <summary>
        /// Backs IsInRightContextAndHasDynamics, which is the sole condition for executing
        /// ResetDynamicsCommand.
        /// </summary>
        private bool isInRightContextAndHasDynamics;
        private bool isValidTargetForDynamics;
        /// <summary>
        /// The design-time text read from the current dynamics. It is passed on when new dynamics
        /// are written, and it is null when the target has no text ID dynamics.
        /// </summary>
        private string defaultDesignTimeValue;

        /// <summary>
        /// Gets a value indicating whether the bound opc item is a data item.
        /// </summary>
        private bool IsBindingSourceOpc
        {
            // Binding to an OPC data item counts as being in the right context only when the
            // selected data source is the default one (see
            // UpdateNotifyWhenColumnsModifiedOnDataSources).
            get { return boundItem is DataItemBindingSourceDescription; }
        }

        /// <summary>
        /// Gets a value indicating whether the bound item is a local variable.
        /// </summary>
        private bool IsBindingSourceLocalVariable
        {
            // Binding to a local variable counts as being in the right context only when the
            // selected data source is not the default one.
            get { return boundItem is LocalPropertyBindingSourceDescription; }
        }

        /// <summary>
        /// Occurs when the viewmodel requests the popup to be closed.
        /// </summary>
        public event EventHandler<ChangesCommittedEventArgs> RequestClose;

        /// <summary>
        /// ctor for the editor and design time.
        /// </summary>
        public TextIdBrowserPopupViewModel()
            : this(
                  ServiceContainerCF.GetService<IProjectManager>().Project,
                  ServiceContainerCF.GetService<IMultiLanguageService>(),
                  ServiceContainerCF.GetService<ITextIdService>(),
                  ServiceContainerCF.GetService<IGlobalReferenceService>(),
                  new MultiLanguagePropertyBinder(),
                  ServiceContainerCF.GetService<IBindingService>(),
                  ServiceContainerCF.GetService<IGlobalSelectionService>(),
                  ServiceContainerCF.GetService<ICommandManagerService>(),
                  new ActiveDesignerDataSourcesObserver(ServiceContainerCF.GetService<IBindingService>(), ServiceContainerCF.GetServiceLazy<IStructuredTagService>()))
        {
        }

        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="project">The project</param>
        /// <param name="multiLanguageService">The multi language service</param>
        /// <param name="textIdService">The embedded text id service</param>
        /// <param name="globalReferenceService">The global reference service.</param>
        /// <param name="multiLanguagePropertyBinder">The multi language property binder</param>
        /// <param name="bindingService">The binding service</param>
        /// <param name="globalSelectionService">The global selection service</param>
        /// <param name="commandManagerService">The CommandManagerService</param>
        /// <param name="dataSourcesObserver">Used to observe available data sources</param>
        public TextIdBrowserPopupViewModel(IProject project, IMultiLanguageService multiLanguageService, ITextIdService textIdService, IGlobalReferenceService globalReferenceService, IMultiLanguagePropertyBinder multiLanguagePropertyBinder, IBindingService bindingService, IGlobalSelectionService globalSelectionService, ICommandManagerService commandManagerService, IDataSourcesObserver dataSourcesObserver)
            : base(commandManagerService)
        {
            // Every dependency is required. Only the command manager service goes unchecked here,
            // and it is handed to the base class.
            Assert.IsNotNull(project, Texts.ArgumentNull);
            Assert.IsNotNull(multiLanguageService, Texts.ArgumentNull);
            Assert.IsNotNull(textIdService, Texts.ArgumentNull);
            Assert.IsNotNull(globalReferenceService, Texts.ArgumentNull);
            Assert.IsNotNull(multiLanguagePropertyBinder, Texts.ArgumentNull);
            Assert.IsNotNull(bindingService, Texts.ArgumentNull);
            Assert.IsNotNull(globalSelectionService, Texts.ArgumentNull);
            Assert.IsNotNull(dataSourcesObserver, Texts.ArgumentNull);

            this.project = project;
            this.multiLanguageService = multiLanguageService;
            this.textIdService = textIdService;
            this.globalReferenceService = globalReferenceService;
            this.multiLanguagePropertyBinder = multiLanguagePropertyBinder;
            this.bindingService = bindingService;
            this.globalSelectionService = globalSelectionService;
            this.dataSourcesObserver = dataSourcesObserver;

            // Add, OK, Reset and Reset dynamics each have a CanExecute guard, except Add, which is
            // always available. Cancel and Enter are likewise always available.
            this.addCommand = new LocalDelegateCommand(this, Add);
            this.resetCommand = new LocalDelegateCommand(this, ExecuteResetCommand, CanExecuteResetCommand);
            this.okCommand = new LocalDelegateCommand(this, ExecuteOkCommand, CanExecuteOkCommand);
            this.cancelCommand = new LocalDelegateCommand(this, ExecuteCancelCommand);
            this.resetDynamicsCommand = new LocalDelegateCommand(this, ExecuteResetDynamicsCommand, CanExecuteResetDynamicsCommand);
            this.enterKeyCommand = new LocalDelegateCommand<object>(this, ExecuteEnterKeyCommand);
            this.okCommandStateNotification = this.okCommand;
            this.resetCommandStateNotification = this.resetCommand;
            this.resetDynamicsCommandStateNotification = this.resetDynamicsCommand;

            // The selector receives IsSelectedBindingSourceCompatible as its predicate. That
            // predicate accepts only data item and local property binding source descriptions.
            this.dataSourceSelectorViewModel = new DataSourceSelectorDropDownViewModel(IsSelectedBindingSourceCompatible);
            this.dataSourceSelectorViewModel.Width = 268;
            this.dataSourceSelectorViewModel.Height = 128;
            // The selector is filled once here and refilled every time the observer reports that
            // the data sources changed.
            this.RetrieveDataSourcesForActiveDesigner();
            this.AddDataSourcesUpdatedHandler();
            // These events close the popup. Commit first writes dynamics for the chosen binding
            // source.
            this.dataSourceSelectorViewModel.Ok += OnDataSourceSelectorViewModelCommit;
            this.dataSourceSelectorViewModel.Cancel += OnDataSourceSelectorViewModelRollback;
            dataSourceSelectorViewModelObserver = new PropertyObserver<DataSourceSelectorDropDownViewModel>(this.dataSourceSelectorViewModel).RegisterHandler(x => x.SelectedDataSource, this.OnSelectedDataSourceChanged);

            // Builds TextIds now so that the grid and the SelectedTextId setter have a source
            // before any target is set.
            InitializeTextIds();
        }

        #region Properties

        /// <summary>
        /// Gets the add command.
        /// </summary>
        public ICommand AddCommand
        {
            get { return this.addCommand; }
        }

        /// <summary>
        /// Gets the reset command.
        /// </summary>
        public ICommand ResetCommand
        {
            get { return this.resetCommand; }
        }

        /// <summary>
        /// Gets the ok command.
        /// </summary>
        public ICommand OkCommand
        {
            get { return this.okCommand; }
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        public ICommand CancelCommand
        {
            get { return this.cancelCommand; }
        }

        /// <summary>
        /// Gets the reset dynamics command.
        /// </summary>
        public CommandBase ResetDynamicsCommand
        {
            get { return this.resetDynamicsCommand; }
        }

        /// <summary>
        /// Gets the command to deal with [Enter] being pressed.
        /// </summary>
        public ICommand EnterKeyCommand
        {
            get { return this.enterKeyCommand; }
        }

        /// <summary>
        /// Gets or sets the target on which the command will be applied.
        /// </summary>
        public object Target
        {
            get { return this.target; }
            set
            {
                this.target = value;
                // Only a DependencyObject can carry text ID dynamics. This flag lets
                // HasTextIdDynamics and the dynamics helpers cast Target without further checks.
                this.IsValidTargetForDynamics = this.target is DependencyObject;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current designer has dynamics or undefined dynamics and is in a the right context to record dynamics.
        /// </summary>
        public bool IsInRightContextAndHasDynamics
        {
            get
            {
                return this.isInRightContextAndHasDynamics;
            }

            set
            {
                this.isInRightContextAndHasDynamics = value;
                // Re-evaluates ResetDynamicsCommand, whose CanExecute returns exactly this value.
                this.resetDynamicsCommandStateNotification.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets or sets the default bound value for the text id, in the version of the runtime.
        /// </summary>
        public string DefaultDesignTimeValue
        {
            get { return this.defaultDesignTimeValue; }
            set { this.SetAndFirePropertyChanged(() => this.DefaultDesignTimeValue, ref this.defaultDesignTimeValue, value); }
        }

        /// <summary>
        /// Gets or sets the drop-down for the data source selection.
        /// </summary>
        public DataSourceSelectorDropDownViewModel DataSourceSelectorViewModel
        {
            get { return this.dataSourceSelectorViewModel; }
            set { this.SetAndFirePropertyChanged(() => this.DataSourceSelectorViewModel, ref this.dataSourceSelectorViewModel, value); }
        }

        /// <summary>
        /// Gets the bounded text ids.
        /// </summary>
        public DynamicDataGridSource<TextIdResourceItemViewModel> TextIds
        {
            get { return this.textIds; }
            set { this.SetAndFirePropertyChanged(() => this.TextIds, ref this.textIds, value); }
        }

        /// <summary>
        /// Gets or sets the selected text id proxy.
        /// </summary>
        public DynamicProxy SelectedTextIdProxy
        {
            get { return this.selectedTextIdProxy; }

            set
            {
                this.SetAndFirePropertyChanged(() => this.SelectedTextIdProxy, ref this.selectedTextIdProxy, value);
                // A change of selection can enable or disable OK, which needs a selection, and
                // Reset. The change also re-raises SelectedTextId for bindings on the unwrapped
                // item.
                this.okCommandStateNotification.NotifyCanExecuteChanged();
                this.FirePropertyChanged(() => this.SelectedTextId);
                this.resetCommandStateNotification.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets or sets the selected text id vm.
        /// </summary>
        public TextIdResourceItemViewModel SelectedTextId
        {
            get
            {
                // With no selected row there is no item to unwrap, so the result is null.
                if (this.SelectedTextIdProxy == null)
                {
                    return null;
                }

                return (TextIdResourceItemViewModel)this.SelectedTextIdProxy.ProxiedObject;
            }

            set
            {
                // Finds the grid proxy whose ProxiedObject is the given view model. When no proxy
                // matches, including when the value is null, FirstOrDefault yields null and the
                // selection is cleared. The item must already be in TextIds for it to be
                // selectable.
                dynamic selectedObject = this.TextIds.DynamicCollection.FirstOrDefault(x => ((dynamic)x).ProxiedObject == value);
                this.SelectedTextIdProxy = selectedObject;
            }
        }

        /// <summary>
        /// Gets or sets the filter string.
        /// </summary>
        public string Filter
        {
            get { return this.filter; }

            set
            {
                // Setting the same string again does nothing. Otherwise the filter is forwarded to
                // the data source selector, so one search box filters both the text ID grid and
                // the data sources.
                if (this.filter != value)
                {
                    this.DataSourceSelectorViewModel.Filter = value;
                    this.filter = value;
                    this.FirePropertyChanged(() => this.Filter);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is dynamic defined or not.
        /// </summary>
        public bool HasTextIdDynamics
        {
            get
            {
                // A target that is not a DependencyObject never has dynamics. This check also
                // protects the cast below.
                if (!this.IsValidTargetForDynamics)
                {
                    return false;
                }

                // The value is computed on each read instead of being stored, which is why
                // SetTargetAndBoundItem raises a change notification for it explicitly.
                return TextIdDynamicsHelper.HasDynamics((DependencyObject)this.Target, this.propertyName);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the target is valid for dynamics.
        /// </summary>
        public bool IsValidTargetForDynamics
        {
            get { return this.isValidTargetForDynamics; }

            set { this.SetAndFirePropertyChanged(() => this.IsValidTargetForDynamics, ref this.isValidTargetForDynamics, value); }
        }

        /// <summary>
        /// Gets function for filtering.
        /// </summary>
        public Func<object, string, bool> FilterFunction
        {
            get
            {
                // A row passes if the filter text occurs in its ID, its default text or any
                // translation. Matching is a case-insensitive substring search, so the filter "23"
                // matches ID 1234 and "ab" matches the default text "Label".
                return (x, filterString) =>
                {
                    var visualItem = (TextIdResourceItemViewModel)((DynamicProxy)x).ProxiedObject;
                    // The numeric ID is compared as its decimal string.
                    if (IsMatching(filterString, visualItem.Id.ToString()))
                    {
                        return true;
                    }

                    if (IsMatching(filterString, visualItem.DefaultText))
                    {
                        return true;
                    }

                    // Null translations are skipped by IsMatching rather than failing the search.
                    return IsMatching(filterString, visualItem.Translations.ToArray());
                };
            }
        }
        #endregion

        /// <summary>
        /// Sets the target and the property.
        /// </summary>
        /// <param name="target">The item.</param>
        /// <param name="propertyName">Name of the property.</param>
        public void SetTarget(DependencyObject target, string propertyName)
        {
            Assert.IsNotNull(target, Texts.ArgumentNull);

            // The text ID service supplies the binding the property currently has. It may be a
            // text ID item, a binding source description or something else, and it is stored
            // as-is.
            object boundItem = this.textIdService.GetBoundTextResource(target, propertyName);
            this.SetTargetAndBoundItem(target, propertyName, boundItem);
        }

        /// <summary>
        /// Sets the current bound item.
        /// </summary>
        /// <param name="boundItem">The item.</param>
        /// <returns>Returns true if setting of the currently bound item would have succeeded; otherwise false.</returns>
        /// <exception cref="System.ArgumentException">The specified bound item must be an IDesignerResourceItem</exception>
        public bool SetCurrentBoundItem(object boundItem)
        {
            // Anything that is not an IDesignerResourceItem is rejected with an exception instead
            // of a false result.
            var textIdItem = boundItem as IDesignerResourceItem;
            if (textIdItem == null)
            {
                throw new ArgumentException(Texts.ExceptionBindingSourceDescriptionNotSupported);
            }

            // The item's FullName is resolved through the global reference service to get the live
            // object that owns the property.
            var globalItem = this.GetObjectFromGlobal(textIdItem.FullName);
            // Objects excluded from text ID binding leave the view model untouched and return
            // false.
            if (this.IsExcludedFromTextIdBinding(globalItem, textIdItem.PropertyName))
            {
                return false;
            }

            this.SetTargetAndBoundItem(globalItem, textIdItem.PropertyName, textIdItem);
            return true;
        }

        /// <summary>
        /// Gives access to add existing columns.
        /// </summary>
        /// <param name="name">The name of the column to add.</param>
        public void AddColumn(string name)
        {
            var displayName = name;
            // The project stores the default text column under the NotTranslated name, so the name
            // is translated before it is written to the project's visible columns.
            if (name == TextsIde.DefaultText)
            {
                displayName = Texts.NotTranslated;
            }

            PropertyDescriptor column;
            // Names with no matching descriptor are ignored entirely: the grid and the project
            // stay unchanged.
            if (this.propertyDescriptors.TryGetValue(name, out column))
            {
                this.TextIds.AddPropertyDescriptor(column);
                // The column is also recorded as visible in the project, so the next
                // InitializeTextIds shows it again.
                this.project.AddVisibleLanguageColumn(displayName);
            }
        }

        /// <summary>
        /// Gives access to remove existing columns.
        /// </summary>
        /// <param name="name">The name of the column to remove.</param>
        public void RemoveColumn(string name)
        {
            var displayName = name;
            if (name == TextsIde.DefaultText)
            {
                displayName = Texts.NotTranslated;
            }

            PropertyDescriptor column;
            // As in AddColumn, an unknown name changes nothing, and the default text column is
            // removed from the project under its NotTranslated name.
            if (this.propertyDescriptors.TryGetValue(name, out column))
            {
                this.TextIds.RemovePropertyDescriptor(column);
                this.project.RemoveVisibleLanguageColumn(displayName);
            }
        }

        /// <summary>
        /// Gets all columns.
        /// </summary>
        /// <returns>All column names.</returns>
        public IEnumerable<string> ColumnNames
        {
            get
            {
                // Copies the keys so that renaming an entry does not alter the dictionary.
                var allKeys = this.propertyDescriptors.Keys.ToList();

                // If any key equals the NotTranslated name, it is reported under the default text
                // column name, which is the name AddColumn and RemoveColumn expect.
                var indexDefault = allKeys.IndexOf(Texts.NotTranslated);
                if (indexDefault != -1)
                {
                    allKeys[indexDefault] = TextsIde.DefaultText;
                }

                return allKeys;
            }
        }
        /// <summary>
        /// Check if a column is mandatory or not.
        /// </summary>
        /// <param name="name">The name of the column.</param>
        /// <returns>True, if the column is mandatory.</returns>
        public bool IsColumnMandatory(string name)
        {
            // Only the text ID column is mandatory. All other columns, including the default text,
            // can be hidden.
            return name == TextsIde.TextId;
        }

        /// <summary>
        /// Check if a column is visible or not.
        /// </summary>
        /// <param name="name">The name of the column.</param>
        /// <returns>True, if the column is visible.</returns>
        public bool IsColumnVisible(string name)
        {
            // A column counts as visible when the grid currently holds a descriptor with that
            // display name.
            return this.TextIds.GetPropertyDescriptors().Any(i => i.DisplayName == name);
        }

        /// <summary>
        /// Sets the target and property.
        /// </summary>
        /// <param name="target">The item.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="boundItem">The selected text property.</param>
        public void SetTargetAndBoundItem(object target, string propertyName, object boundItem)
        {
            Assert.IsNotNull(target, "target");

            // Setting Target first updates IsValidTargetForDynamics, which HasTextIdDynamics reads
            // a few lines below.
            this.Target = target;
            Assert.IsNotNullOrEmpty(propertyName, Texts.ArgumentNull);
            // boundItem must be stored before the CanExecute guards and the OPC or local variable
            // checks run again.
            this.boundItem = boundItem;
            this.propertyName = propertyName;
            // HasTextIdDynamics has no backing field, so its change for the new target is
            // announced by hand.
            this.FirePropertyChanged(() => this.HasTextIdDynamics);
            // Clears both the text ID selection and the selected binding source in every data
            // source before the new binding is restored, so nothing from a previous target remains
            // selected.
            this.ClearSelection();

            // When the property has dynamics, the matching data source entry is selected and the
            // current design-time text is kept for later writes. The text ID grid is not rebuilt
            // in this case.
            if (this.HasTextIdDynamics)
            {
                this.SetSelectedItem(boundItem as BindingSourceDescription);
                this.DefaultDesignTimeValue = this.GetDefaultDesignTimeValue();
                return;
            }

            // Without dynamics, the grid is rebuilt from the service's current items and the
            // project's visible columns. Then the bound text ID, if any, is selected.
            this.InitializeTextIds();
            this.SetSelectedItem(boundItem as ITextIDDesignerResourceItem);
            this.DefaultDesignTimeValue = null;
        }

        /// <summary>
        /// Check if binding source is compatible with text id usage
        /// </summary>
        private bool IsSelectedBindingSourceDescriptionCompatible
        {
            get
            {
                // This backs the selector's predicate. No selection means the choice is not
                // compatible.
                var selected = this.DataSourceSelectorViewModel.SelectedBindingSourceDescription;
                if (selected == null)
                {
                    return false;
                }

                // Only data item and local property binding sources can be used as text dynamics.
                return selected.BindingSourceDescription is DataItemBindingSourceDescription || selected.BindingSourceDescription is LocalPropertyBindingSourceDescription;
            }
        }

        private bool IsExcludedFromTextIdBinding(object item, string propertyName)
        {
            // The attribute is looked up on the item's runtime type, not on the property.
            if (item.GetType().GetCustomAttribute<TextIDBlackListedAttribute>() != null)
            {
                return true;
            }

            if (item is ActionMenuHost)
            {
                return true;
            }

            // For a TrendViewer, only properties whose names contain "Texts" (case-sensitive) are
            // excluded. Its other properties remain bindable.
            return item is TrendViewer && propertyName.Contains("Texts");
        }

        private string GetDefaultDesignTimeValue()
        {
            // The helper reads the dynamics stored on Target for propertyName. It is called only
            // after HasTextIdDynamics has returned true, so the cast succeeds.
            var helper = (ITextIdDynamicsHelper)new TextIdDynamicsHelper((DependencyObject)this.Target, this.propertyName, this.globalSelectionService);
            return helper.DesignTimeValue;
        }

        private void ClearSelection()
        {
            // This goes through the SelectedTextId setter, which finds no proxy for null and
            // therefore clears the grid selection.
            this.SelectedTextId = null;
            // Every data source is cleared, not only the selected one, because a previous target
            // could have selected an entry in any of them.
            foreach (var dataSource in this.DataSourceSelectorViewModel.DataSources)
            {
                dataSource.SelectedBindingSourceDescription = null;
            }
        }

        private void SetSelectedItem(BindingSourceDescription boundItem)
        {
            if (boundItem == null)
            {
                return;
            }

            var result = this.DataSourceSelectorViewModel;

            // Collects each data source that holds a description equal to the bound item. A data
            // source is repeated once per matching description, and only the first result is used.
            var dataSourcesContainingBoundItem =
                from dataSource in this.DataSourceSelectorViewModel.DataSources
                from bindingSourceDescription in dataSource.BindingSourceDescriptions
                where bindingSourceDescription.BindingSourceDescription.Equals(boundItem)
                select dataSource;

            // SelectedDataSource becomes null when no data source contains the binding.
            result.SelectedDataSource = dataSourcesContainingBoundItem.FirstOrDefault();

            if (this.DataSourceSelectorViewModel.SelectedDataSource != null)
            {
                // Within the chosen data source, the first equal description becomes the selected
                // one.
                this.DataSourceSelectorViewModel.SelectedDataSource.SelectedBindingSourceDescription =
                    (from a in this.DataSourceSelectorViewModel.SelectedDataSource.BindingSourceDescriptions
                     where a.BindingSourceDescription.Equals(boundItem)
                     select a)
                    .FirstOrDefault();

                // The right-context flag is recomputed only when a data source was found. That is
                // required, because the computation reads SelectedDataSource.IsDefault.
                this.UpdateNotifyWhenColumnsModifiedOnDataSources();
            }
        }

        private void SetSelectedItem(ITextIDDesignerResourceItem boundItem)
        {
            if (boundItem == null)
            {
                return;
            }

            // Matches by numeric ID against the freshly rebuilt grid items. If no item has that
            // ID, the SelectedTextId setter receives null and the selection stays empty.
            this.SelectedTextId = TextIds.UnwrappedItems.FirstOrDefault(tid => tid.Id == boundItem.TextID);
        }

        private void Add()
        {
            // The new item is added to TextIds before it is selected, because the SelectedTextId
            // setter looks for it in the grid source's collection.
            var newTextId = new TextIdResourceItemViewModel(this.textIdService.CreateTextIDResourceItem());
            this.TextIds.Add(newTextId);
            this.SelectedTextId = newTextId;
        }

        private void ExecuteResetCommand()
        {
            this.RegisterUndoData();
            this.ResetTextIdBinding();
            this.FireRequestClose(true);
        }

        private bool CanExecuteResetCommand()
        {
            // Reset is offered only while the property is bound to a text ID item, not while it is
            // bound to a data source.
            return this.boundItem is ITextIDDesignerResourceItem;
        }

        private void ExecuteResetDynamicsCommand()
        {
            // The undo unit is registered before the dynamics are removed, so that it can capture
            // the state from before the change.
            this.RegisterUndoData();
            this.OnPartialResetDynamics();
            this.FireRequestClose(true);
        }

        private bool CanExecuteResetDynamicsCommand()
        {
            // This flag is true only when the bound item's kind fits the selected data source (see
            // UpdateNotifyWhenColumnsModifiedOnDataSources).
            return this.IsInRightContextAndHasDynamics;
        }

        private void ExecuteOkCommand()
        {
            // CanExecuteOkCommand guarantees that SelectedTextId is set here, which
            // ApplyTextIdBinding relies on.
            this.ApplyTextIdBinding();
            this.FireRequestClose(true);
        }

        private bool CanExecuteOkCommand()
        {
            // OK requires a selected text ID, because its ID is what gets bound.
            return this.SelectedTextId != null;
        }

        private void ExecuteCancelCommand()
        {
            // Closes with isChanged false and changes nothing on the target.
            this.FireRequestClose(false);
        }

        private void ExecuteEnterKeyCommand(object param)
        {
            // The command parameter is expected to be the popup's Grid. Any other parameter is
            // ignored.
            var panel = param as System.Windows.Controls.Grid;
            if (panel == null)
            {
                return;
            }

            // Moves keyboard focus to the first focusable element inside the grid.
            panel.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
        }

        private void InitializeTextIds()
        {
            // A new dictionary replaces the old one, so a language that no longer exists drops out
            // of the available columns.
            this.propertyDescriptors = new Dictionary<string, PropertyDescriptor>();

            // The text ID column's value, and its last argument, come from the item's numeric Id.
            this.propertyDescriptors[TextsIde.TextId] = new DynamicPropertyDescriptor<TextIdResourceItemViewModel, uint>(
                TextsIde.TextId,
                viewModel => viewModel.Id,
                (viewModel, value) => viewModel.Id = value,
                null,
                null,
                viewModel => viewModel.Id);

            // The default text column is keyed under the DefaultText name. Its last argument is
            // the NotTranslated text, the same name the project uses to store this column as
            // visible.
            this.propertyDescriptors[TextsIde.DefaultText] = new DynamicPropertyDescriptor<TextIdResourceItemViewModel, string>(
                TextsIde.DefaultText,
                viewModel => viewModel.DefaultText,
                (viewModel, value) => viewModel.DefaultText = value,
                null,
                null,
                Texts.NotTranslated);

            // Adds one column per language of the multi-language service, keyed by the language
            // name. A language whose name equals an existing key would replace that descriptor.
            foreach (var language in ((IMultiLanguageServiceCF)this.multiLanguageService).Languages)
            {
                var displayName = language.Name;
                // displayName is declared inside the loop, so each getter and setter lambda
                // captures its own language name instead of the last one.
                this.propertyDescriptors[displayName] = new DynamicPropertyDescriptor<TextIdResourceItemViewModel, string>(
                    displayName,
                    viewModel => viewModel.GetTranslation(displayName),
                    (viewModel, value) => viewModel.SetTranslation(displayName, value),
                    null,
                    null,
                    displayName);
            }

            // dv holds the columns that start out visible: the text ID column first, then each
            // visible language column saved in the project that still has a descriptor.
            Dictionary<string, PropertyDescriptor> dv = new Dictionary<string, PropertyDescriptor>();
            dv[TextsIde.TextId] = this.propertyDescriptors[TextsIde.TextId];
            foreach (var language in this.project.VisibleLanguageColumns)
            {
                var displayName = language;
                // The project stores the default text column as NotTranslated, so the name is
                // mapped back to the dictionary key here.
                if (displayName == Texts.NotTranslated)
                {
                    displayName = TextsIde.DefaultText;
                }

                // Saved columns for languages that no longer exist are skipped.
                if (this.propertyDescriptors.ContainsKey(displayName))
                {
                    dv[displayName] = this.propertyDescriptors[displayName];
                }
            }

            // Every resource item the text ID service currently holds is wrapped in a view model
            // for the grid.
            var resourceItems = this.textIdService.TextIDResourceItems.Select(item => new TextIdResourceItemViewModel(item));
            // The comparer receives the names of every available column, not only the visible
            // ones.
            var columnOrderComparer = new ColumnOrderComparer(this.propertyDescriptors.Keys.ToList());
            this.TextIds = new DynamicDataGridSource<TextIdResourceItemViewModel>(
                resourceItems,
                dv.Values,
                PropertyChangedListeningMode.AutomaticByINotifyPropertyChangedInterface,
                columnOrderComparer);
        }

        private static bool IsMatching(string item, params string[] filter)
        {
            // The first argument is the search text, and the rest are the candidate strings. An
            // empty or whitespace-only search text matches everything, so clearing the filter
            // shows every row.
            if (string.IsNullOrWhiteSpace(item))
            {
                return true;
            }

            // A match is a case-insensitive ordinal substring search in any non-null candidate.
            // With no non-null candidates, the result is false.
            return filter.Where(s => s != null).Any(s => s.IndexOf(item, StringComparison.OrdinalIgnoreCase) != -1);
        }

        private object GetObjectFromGlobal(string fullName)
        {
            // Resolves the full name to the live object through the global reference service.
            return this.globalReferenceService.GetObject<object>(fullName);
        }

        private void FireRequestClose(bool isChanged)
        {
            // Raises RequestClose with the flag that tells the listener whether the target was
            // modified.
            this.RequestClose.Fire(this, new ChangesCommittedEventArgs(isChanged));
        }

        private void ApplyTextIdBinding()
        {
            // Undo is recorded first, then any existing dynamics are removed, so that the text ID
            // binding replaces a data source binding instead of sitting next to it.
            this.RegisterUndoData();
            this.OnPartialResetDynamics();
            this.multiLanguagePropertyBinder.BindToTextID(this.Target, this.propertyName, this.SelectedTextId.Id);
        }

        private void ResetTextIdBinding()
        {
            // Undo for this reset is registered by ExecuteResetCommand before this call.
            this.multiLanguagePropertyBinder.ResetTextIDBinding(this.Target, this.propertyName);
        }

        private void SetDynamicData(BindingSourceDescription bindingSource)
        {
            this.RegisterUndoData();
            // The helper is bound to the current target and property. The chosen binding source is
            // set on it before the dynamics are written.
            ITextIdDynamicsHelper data = new TextIdDynamicsHelper(this.Target as DependencyObject, this.propertyName, this.globalSelectionService);
            data.BindingSource = bindingSource;
            // The design-time text captured when the target was set is written along with the new
            // dynamics, so the designer keeps showing the same text.
            data.SetDynamicsOnTarget(this.DefaultDesignTimeValue);
        }

        private void OnPartialResetDynamics()
        {
            // Without existing dynamics there is nothing to remove, which lets ApplyTextIdBinding
            // call this method unconditionally.
            if (!this.HasTextIdDynamics)
            {
                return;
            }

            ITextIdDynamicsHelper data = new TextIdDynamicsHelper(this.Target as DependencyObject, this.propertyName, this.globalSelectionService);
            data.RemoveDynamicsFromTarget();
        }

        private void RegisterUndoData()
        {
            // Undo is recorded only for FrameworkElement targets. For any other target the change
            // goes ahead without an undo unit.
            var frameworkElement = Target as FrameworkElement;
            if (frameworkElement == null)
            {
                return;
            }

            // The undo unit is built from the element, the property name and the text ID service.
            var undo = new UndoTextId(frameworkElement, this.propertyName, this.textIdService);
            (ServiceContainerCF.GetService<IUndoManager>() as IUndoService).RegisterUndoUnit(undo);
        }

        private void OnSelectedDataSourceChanged(object dataSourceSelector)
        {
        }

        private void UpdateNotifyWhenColumnsModifiedOnDataSources()
        {
            // True for an OPC data item bound in the default data source, or for a local variable
            // bound in a non-default data source. Any other combination disables
            // ResetDynamicsCommand.
            this.IsInRightContextAndHasDynamics =
                (this.IsBindingSourceOpc && this.DataSourceSelectorViewModel.SelectedDataSource.IsDefault)
                || (this.IsBindingSourceLocalVariable && !this.DataSourceSelectorViewModel.SelectedDataSource.IsDefault);
        }

        private void OnDataSourceSelectorViewModelCommit(object sender, EventArgs e)
        {
            // The selector's committed binding source description becomes the new dynamics for the
            // target property, and the popup then closes with isChanged true.
            this.SetDynamicData(this.DataSourceSelectorViewModel.SelectedBindingSourceDescription.BindingSourceDescription);
            this.FireRequestClose(true);
        }

        private void OnDataSourceSelectorViewModelRollback(object sender, EventArgs e)
        {
            // A rollback in the selector closes the whole popup without changes.
            this.FireRequestClose(false);
        }

        private void RetrieveDataSourcesForActiveDesigner()
        {
            var dataSources = this.bindingService.GetDataSourcesForActiveDesigner();
            // Data sources are sorted by name, and then the first one flagged IsDefault is moved
            // to the front. For example, A, B and a default source named Z end up in the order Z,
            // A, B.
            var dataSourcesSortedList = dataSources.OrderBy(x => x.Name).ToList();
            // If several sources are flagged IsDefault, only the first one after sorting is moved.
            // If none is flagged, the name order stays as it is.
            var defaultDataSource = dataSourcesSortedList.FirstOrDefault(x => x.IsDefault);
            if (defaultDataSource != null)
            {
                dataSourcesSortedList.Remove(defaultDataSource);
                dataSourcesSortedList.Insert(0, defaultDataSource);
            }

            // The ordered list replaces the selector's data sources. The other two arguments are
            // passed as null.
            this.dataSourceSelectorViewModel.UpdateDataSources(dataSourcesSortedList, null, null);
        }

        private void RetrieveDataSourcesForActiveDesigner(object sender, EventArgs e)
        {
            this.RetrieveDataSourcesForActiveDesigner();
        }

        private void AddDataSourcesUpdatedHandler()
        {
            // This handler overload matches the event signature and simply re-reads the data
            // sources for the active designer.
            this.dataSourcesObserver.DataSourcesUpdated += this.RetrieveDataSourcesForActiveDesigner;
        }

        private void RemoveDataSourcesUpdatedHandler()
        {
            this.dataSourcesObserver.DataSourcesUpdated -= this.RetrieveDataSourcesForActiveDesigner;
        }

        /// <summary>
        /// Dispose the viewmodel.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources;  
        /// false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // On disposal, every subscription made in the constructor is undone, so the selector,
            // the property observer and the data sources observer no longer call into this view
            // model.
            if (disposing)
            {
                // The handlers are detached through the DataSourceSelectorViewModel property, so
                // they are removed from whichever selector the property holds at disposal time.
                this.dataSourceSelectorViewModelObserver.UnregisterHandler(x => x.SelectedDataSource);
                this.DataSourceSelectorViewModel.Ok -= this.OnDataSourceSelectorViewModelCommit;
                this.DataSourceSelectorViewModel.Cancel -= this.OnDataSourceSelectorViewModelRollback;
                this.RemoveDataSourcesUpdatedHandler();
            }

            base.Dispose(disposing);
        }

        private bool IsSelectedBindingSourceCompatible()
        {
            // This wraps the property getter in a method so that it can be passed to the
            // selector's constructor as a delegate.
            return this.IsSelectedBindingSourceDescriptionCompatible;
        }
    }
}
