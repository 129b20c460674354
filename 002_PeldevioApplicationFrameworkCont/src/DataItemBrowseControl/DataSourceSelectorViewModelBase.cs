namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Common.Commands;
    using Common.Data;
    using Common.Utilities.Assertion;
    using Peldevio.ApplicationFramework.Controls.Bindings;
    using Peldevio.ApplicationFramework.Controls.Commands;
    using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
    using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
    using Core.Controls.Api.Bindings.DataSources;
    using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
    using log4net;
    using SignatureInterfaces.Bindings;
    using BindingSourceDescription = Core.Controls.Api.Bindings.DataSources.BindingSourceDescription;
    using NullBindingSourceDescription = Common.Bindings.NullBindingSourceDescription;

    /// <summary>
    ///     The base ViewModel for the DataSourceSelector.
    /// </summary>
    public abstract partial class DataSourceSelectorViewModelBase : NotifyPropertyChanged, IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DataSourceSelectorViewModelBase));

        private readonly IDataSourcesObserver m_DataSourcesObserver;

        private readonly IDataCommandFacade m_DataCommandFacade;

        private readonly IStructuredBindingSupportService m_StructuredBindingSupportService;

        private readonly DataSourceSelectorDropDownViewModel m_DataSourceSelectorDropDownViewModel;

        private readonly ICommand m_EnterKeyCommand;

        private readonly ICommand m_EscapeKeyCommand;

        private readonly DelegateCommand<bool?> m_ResetCommand;

        private readonly PropertyObserver<DataSourceSelectorDropDownViewModel> m_DropDownViewModelObserver;

        /// <summary>
        ///     The backing field for <see cref="BindingSourceDescriptions" />.
        /// </summary>
        private ObservableCollection<BindingSourceDescriptionViewModel> m_BindingSourceDescriptions;

        /// <summary>
        ///     The backing field for <see cref="SelectedBindingSourceDescription" />
        /// </summary>
        private BindingSourceDescriptionViewModel m_SelectedBindingSourceDescription;

        /// <summary>
        ///     The backing field for <see cref="Text" />.
        /// </summary>
        private string m_Text;

        /// <summary>
        ///     The backing field for <see cref="IsDropDownOpen" />.
        /// </summary>
        private bool m_IsDropDownOpen;

        /// <summary>
        ///     The backing field for <see cref="KeepDropDownOpen" />.
        /// </summary>
        private bool m_KeepDropDownOpen;

        /// <summary>
        ///     The backing field for <see cref="PrimaryTarget" />.
        /// </summary>
        private object m_PrimaryTarget;

        private DelegateCommand m_ExpressionCommand;

        /// <summary>
        ///     The backing field for <see cref="Targets" />.
        /// </summary>
        private ICollection m_Targets;

        /// <summary>
        ///     The backing field for <see cref="Width" />.
        /// </summary>
        private double m_Width;

        /// <summary>
        ///     The backing field for <see cref="Height" />.
        /// </summary>
        private double m_Height;

        /// <summary>
        /// Set whenever BindingSourceDescriptions is rebuilt and cleared once the drop-down has
        /// been refilled. This makes the drop-down reload its sources lazily, only when it opens
        /// after a change, rather than on every observer update.
        /// </summary>
        private bool m_DropDownDataSourcesNeedUpdate;

        private bool m_TextBoxEnabled;

        private bool m_IsRibbonMinimized;

        /// <summary>
        /// Connected-tag mode as it was last accepted through Ok. Cancel writes it back into the
        /// drop-down view model.
        /// </summary>
        private bool m_BackingIsUsingConnectedTag;

        /// <summary>
        /// Text as of the last successful bind or accepted reset. ApplyReset(false) and Cancel
        /// restore Text from this value.
        /// </summary>
        private string m_lastBoundText;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataSourceSelectorViewModelBase" /> class.
        /// </summary>
        /// <param name="dataSourcesObserver">
        ///     The <see cref="IDataSourcesObserver" /> to use to observe data sources. Must not be null.
        /// </param>
        /// <param name="dataCommandFacade">
        ///     The <see cref="IDataCommandFacade" /> to use data commands from. Must not be null.
        /// </param>
        /// <param name="structuredBindingSupportService">
        ///     The <see cref="IStructuredBindingSupportService" /> to use for structured binding support. Must not be null.
        /// </param>
        protected DataSourceSelectorViewModelBase(
            IDataSourcesObserver dataSourcesObserver,
            IDataCommandFacade dataCommandFacade,
            IStructuredBindingSupportService structuredBindingSupportService)
        {
            Assert.IsNotNull(dataSourcesObserver, Res.UnableToFind);
            Assert.IsNotNull(dataCommandFacade, Res.UnableToFind);
            Assert.IsNotNull(structuredBindingSupportService, Res.UnableToFind);

            m_DataSourcesObserver = dataSourcesObserver;
            m_DataCommandFacade = dataCommandFacade;
            m_StructuredBindingSupportService = structuredBindingSupportService;
            // The drop-down is given IsDataBindingSupportedBase as a callback, so its own checks
            // run against this instance's Targets. They can therefore reach SourceIsPrimaryTarget
            // before UpdateTargets has set any targets.
            m_DataSourceSelectorDropDownViewModel = new DataSourceSelectorDropDownViewModel(IsDataBindingSupportedBase);
            m_DataSourceSelectorDropDownViewModel.Ok += DropDownViewModelOk;
            m_DataSourceSelectorDropDownViewModel.Cancel += DropDownViewModelCancel;
            m_DataSourceSelectorDropDownViewModel.Add += DropDownViewModelOnAdd;
            m_EnterKeyCommand = new ExecuteNotifiedCommand(DataItemBrowseCommandEnter, IsEnterCommandEnabled);
            m_EscapeKeyCommand = new DelegateCommand(ExecuteEscape);
            m_ResetCommand = new DelegateCommand<bool?>(ApplyReset);
            m_ExpressionCommand = new DelegateCommand(ChangeExpressionCommand, CanChangeExpressionCommand);
            // Snapshot of the connected-tag mode taken before any edit. Cancel restores the
            // drop-down to this value, and it is refreshed only when Ok is accepted.
            m_BackingIsUsingConnectedTag = m_DataSourceSelectorDropDownViewModel.IsUsingConnectedTag;
            m_DropDownViewModelObserver = new PropertyObserver<DataSourceSelectorDropDownViewModel>(
                m_DataSourceSelectorDropDownViewModel);
            m_DropDownViewModelObserver.RegisterHandler(
                viewModel => viewModel.IsUsingConnectedTag,
                HandleDropDownViewModelIsUsingConnectedTagChanged);
            HandleDropDownViewModelIsUsingConnectedTagChanged(m_DataSourceSelectorDropDownViewModel);

            RegisterHandlers();

            // Builds the initial list from the sources present now, since the handler registered
            // above only fires on later updates. This must follow construction of the drop-down
            // view model, because the update sets a flag that the drop-down refresh reads.
            DataSourcesObserverDataSourcesUpdated(this, EventArgs.Empty);

            Log.DebugFormat("DataSourceSelectorViewModel instance created. [HashCode: {0}]", GetHashCode());
        }

        /// <summary>
        ///     Gets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        ///     True if this instance is enabled, false if not.
        /// </value>
        public virtual bool IsEnabled => true;

        /// <summary>
        ///     Gets or sets the expression name.
        /// </summary>
        /// <value>
        ///     The expression name.
        /// </value>
        public abstract string ExpressionName { get; set; }

        /// <summary>
        ///     Gets the binding source descriptions.
        /// </summary>
        /// <value>
        ///     The binding source descriptions.
        /// </value>
        public ObservableCollection<BindingSourceDescriptionViewModel> BindingSourceDescriptions
        {
            get => m_BindingSourceDescriptions;
            private set => SetAndFirePropertyChanged(() => BindingSourceDescriptions, ref m_BindingSourceDescriptions, value);
        }

        /// <summary>
        ///     Gets the selected binding source description.
        /// </summary>
        /// <value>
        ///     The selected binding source description.
        /// </value>
        public BindingSourceDescriptionViewModel SelectedBindingSourceDescription
        {
            get => m_SelectedBindingSourceDescription;
            set
            {
                if (SetAndFirePropertyChanged(() => SelectedBindingSourceDescription, ref m_SelectedBindingSourceDescription, value))
                {
                    Log.DebugFormat(
                        "SelectedBindingSourceDescription updated: {0}",
                        value != null ? value.Name : "NULL");
                    
                    // Keeps the drop-down's selection in step with this one. The expression
                    // command's CanExecute and IsUsingExpression depend on the selection, so both
                    // are re-raised here.
                    DropDownViewModel.SelectedBindingSourceDescription = value;
                    m_ExpressionCommand?.RaiseCanExecuteChanged();
                    FirePropertyChanged(() => IsUsingExpression);
                }
            }
        }

        /// <summary>
        /// Gets the selected binding source description.
        /// </summary>
        public BindingSourceDescription SelectedIBindingSourceDescription
        {
            get
            {
                return this.SelectedBindingSourceDescription != null
                           ? this.SelectedBindingSourceDescription.BindingSourceDescription
                           : NullBindingSourceDescription.Instance;
            }
        }

        /// <summary>
        ///     Gets or sets the text.
        /// </summary>
        /// <value>
        ///     The text.
        /// </value>
        public string Text
        {
            get => m_Text;
            set
            {
                if (SetAndFirePropertyChanged(() => Text, ref m_Text, value))
                {
                    Log.DebugFormat("Text updated to: \"{0}\"", value);

                    // In connected-tag mode the typed text must not narrow the drop-down list, so
                    // the filter is left as it is.
                    if (!DropDownViewModel.IsUsingConnectedTag)
                    {
                        DropDownViewModel.Filter = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a bool indicating whether to keep drop-down open.
        /// </summary>
        public bool KeepDropDownOpen
        {
            get => m_KeepDropDownOpen;
            set
            {
                m_KeepDropDownOpen = value;
                FirePropertyChanged(() => KeepDropDownOpen);
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is drop down open.
        /// </summary>
        /// <value>
        ///     True if this instance is drop down open, false if not.
        /// </value>
        public bool IsDropDownOpen
        {
            get => m_IsDropDownOpen;
            set
            {
                if (SetAndFirePropertyChanged(() => IsDropDownOpen, ref m_IsDropDownOpen, value))
                {
                    Log.DebugFormat("IsDropDownOpen updated to: {0}", value);

                    if (value)
                    {
                        // The drop-down must be refilled before its DataSources are read below.
                        // Otherwise FirstOrDefault could pick a source from a stale list.
                        UpdateDropDownDataSources();

                        // so user can get a drop down with all ds
                        if (SelectedBindingSourceDescription == null)
                        {
                            DropDownViewModel.SelectedDataSource = DropDownViewModel.DataSources.FirstOrDefault();
                        }

                        // reset text to see everything
                        if (SelectedBindingSourceDescription != null && DropDownViewModel.Filter == SelectedBindingSourceDescription.DisplayName)
                        {
                            Log.Debug("The user has selected a Name from the drop down and now wants to open it again");
                            DropDownViewModel.Filter = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating that the Ribbon is minimized.
        /// </summary>
        public bool IsRibbonMinimized
        {
            get => m_IsRibbonMinimized;
            set => SetAndFirePropertyChanged(() => IsRibbonMinimized, ref m_IsRibbonMinimized, value);
        }

        /// <summary>
        ///     Gets or sets the width of the view.
        /// </summary>
        /// <value>
        ///     The width of the view.
        /// </value>
        public double Width
        {
            get => m_Width;
            set => SetAndFirePropertyChanged(() => Width, ref m_Width, value);
        }

        /// <summary>
        ///     A bool indicating whether the textbox is enabled.
        /// </summary>
        public bool TextBoxEnabled
        {
            get => m_TextBoxEnabled;
            set => SetAndFirePropertyChanged(() => TextBoxEnabled, ref m_TextBoxEnabled, value);
        }

        /// <summary>
        ///     Gets or sets the height of the view.
        /// </summary>
        /// <value>
        ///     The height of the view.
        /// </value>
        public double Height
        {
            get => m_Height;
            set => SetAndFirePropertyChanged(() => Height, ref m_Height, value);
        }

        /// <summary>
        ///     Gets/ Sets the primary target.
        /// </summary>
        public object PrimaryTarget
        {
            get => m_PrimaryTarget;
            private set => SetAndFirePropertyChanged(() => PrimaryTarget, ref m_PrimaryTarget, value);
        }

        /// <summary>
        ///     Gets the drop down view model.
        /// </summary>
        public DataSourceSelectorDropDownViewModel DropDownViewModel => m_DataSourceSelectorDropDownViewModel;

        /// <summary>
        /// Gets or sets the drop down width.
        /// </summary>
        public double DropDownWidth
        {
            get { return DropDownViewModel.Width; }
            set
            {
                // A width of zero is ignored, so the drop-down keeps its last real width, for
                // example while the view is not yet measured.
                if (DropDownViewModel.Width != value && !value.Equals(0))
                {
                    DropDownViewModel.Width = value;
                    FirePropertyChanged(() => DropDownWidth);
                }
            }
        }

        /// <summary>
        ///     Gets the Enter key command.
        /// </summary>
        public ICommand EnterKeyCommand => m_EnterKeyCommand;

        public ICommand ResetCommand => m_ResetCommand;

        /// <summary>
        ///     Gets the Cancel command.
        /// </summary>
        public ICommand EscapeKeyCommand => m_EscapeKeyCommand;

        /// <summary>
        /// Gets or sets the ExpressionCommand.
        /// </summary>
        /// <value>
        /// The ExpressionCommand.
        /// </value>
        public DelegateCommand ExpressionCommand
        {
            get => m_ExpressionCommand;
            set => SetAndFirePropertyChanged(() => ExpressionCommand, ref m_ExpressionCommand, value);
        }

        /// <summary>
        /// Gets a bool indicating whether the selected item is using expressions.
        /// </summary>
        /// <value>
        /// True if it is using expressions.
        /// </value>
        public bool IsUsingExpression => !string.IsNullOrEmpty(this.ExpressionName);

        public string LastBoundText
        {
            get { return m_lastBoundText; }
            set { m_lastBoundText = value; }
        }

        /// <summary>
        ///     Updates the targets the DataSourceSelector should update.
        /// </summary>
        /// <param name="targets">The targets.</param>
        /// <param name="primaryTarget">The primary target.</param>
        public void UpdateTargets(ICollection targets, object primaryTarget)
        {
            Assert.IsNotNull(targets, "targets");

            Log.DebugFormat(
                "UpdateTargets: primary target {0}, target count {1}",
                primaryTarget != null ? primaryTarget.GetType().ToString() : "NULL",
                targets.Count);

            this.PrimaryTarget = primaryTarget;
            this.Targets = targets;

            FirePropertyChanged(() => IsEnabled);
        }

        /// <summary>
        ///     Updates the selected binding source description from primary target.
        /// </summary>
        public virtual void UpdateSelectedBindingSourceDescriptionFromPrimaryTarget()
        {
            // While the drop-down is open the user is mid-edit, and refreshing from the target
            // here would overwrite the selection and text being edited.
            if (this.IsDropDownOpen)
            {
                return;
            }

            if (this.IsEnabled &&
                this.PrimaryTarget != null &&
                this.BindingSourceDescriptions != null &&
                this.BindingSourceDescriptions.Count != 0 &&
                this.IsDataBindingSupported(this.Targets))
            {
                var description = this.GetSelectedBindingSourceDescription();
                var descriptionViewModel = BindingSourceDescriptionViewModel.Create(description);
                // This uses == rather than reference identity, so the match depends on
                // BindingSourceDescriptionViewModel's equality operator. A freshly created view
                // model must compare equal to an item in the list for selected to be non-null.
                var selected = this.BindingSourceDescriptions.FirstOrDefault(viewModel => viewModel == descriptionViewModel);

                Log.DebugFormat(
                    "Selected binding source description from primary target: {0}",
                    selected != null ? selected.Name : "NULL");

                this.SelectedBindingSourceDescription = selected;

                // The current binding may not be in the list, for example when it belongs to a
                // source that is not listed. In that case the text is still taken from the
                // facade's description for the target property, while the selection stays null.
                description = this.SelectedBindingSourceDescription == null
                                  ? this.DataCommandFacade.GetBindingSourceDescription(
                                      this.PrimaryTarget,
                                      this.GetPrimaryTargetPropertyName(this.SelectedBindingSourceDescription))
                                  : this.SelectedBindingSourceDescription.BindingSourceDescription;

                this.Text = description != null ? description.DisplayName : string.Empty;
            }
            else
            {
                Log.Debug("No binding source description can be selected for the primary target");

                this.SelectedBindingSourceDescription = null;
                this.Text = string.Empty;
            }

            // Records the text that matches the current binding, so a later reset or cancel
            // returns to it.
            this.LastBoundText = this.Text;
        }

        /// <summary>
        ///     Call to get the target property name.
        /// </summary>
        /// <param name="bindingSource">The binding source description.</param>
        /// <returns>The primary target property name.</returns>
        protected abstract string GetPrimaryTargetPropertyName(BindingSourceDescription bindingSource);

        /// <summary>
        ///     Determines whether data binding is supported for the given targets.
        /// </summary>
        /// <param name="targets">The targets.</param>
        /// <returns><c>true</c> if data binding is supported; otherwise, <c>false</c>.</returns>
        protected abstract bool IsDataBindingSupported(ICollection targets);

        /// <summary>
        ///     Runs the change expression command.
        /// </summary>
        protected abstract void ChangeExpression();

        /// <summary>
        ///     Runs the escape expression command.
        /// </summary>
        protected abstract void ExecuteEscape();

        /// <summary>
        ///     Gets the data command facade.
        /// </summary>
        protected IDataCommandFacade DataCommandFacade => m_DataCommandFacade;


        /// <summary>
        /// Gets the structured default property name.
        /// </summary>
        protected string PrimaryTargetStructuredDefaultPropertyPropertyName
        {
            get
            {
                var targetAsStructuredBindingMapper = this.PrimaryTarget as IStructuredBindingMapperIde;
                return targetAsStructuredBindingMapper != null
                           ? targetAsStructuredBindingMapper.GetStructuredDefaultProperty()
                           : string.Empty;
            }
        }

        /// <summary>
        ///     Gets / Sets the targets the DataSourceSelector should update.
        /// </summary>
        protected ICollection Targets
        {
            get => m_Targets;
            private set => SetAndFirePropertyChanged(() => Targets, ref m_Targets, value);
        }


        /// <summary>
        ///     Call to get the target property name.
        /// </summary>
        /// <param name="selectedBindingSourceDescription"></param>
        /// <returns>The primary target property name.</returns>
        protected string GetPrimaryTargetPropertyName(BindingSourceDescriptionViewModelBase selectedBindingSourceDescription)
        {
            return
                this.GetPrimaryTargetPropertyName(
                    selectedBindingSourceDescription != null
                        ? selectedBindingSourceDescription.BindingSourceDescription 
                        : null);
        }

        /// <summary>
        /// Binds to the given source.
        /// </summary>
        /// <param name="source">The source to bind to.</param>
        /// <param name="targets">The targeted items</param>
        protected virtual void Bind(BindingSourceDescription source, ICollection targets)
        {
            // The null description means "unbind", so the selection is cleared and the text
            // becomes empty.
            if (source is NullBindingSourceDescription)
            {
                this.SelectedBindingSourceDescription = null;
            }
            else
            {
                // First throws when no listed item equals the source, or when
                // BindingSourceDescriptions is null. Either way a view model is built for the
                // source so that it can still be shown as selected.
                try
                {
                    this.SelectedBindingSourceDescription =
                        this.BindingSourceDescriptions.First(description => description.BindingSourceDescription.Equals(source));
                }
                catch
                {
                    this.SelectedBindingSourceDescription =
                        BindingSourceDescriptionViewModel.Create(source);
                }
            }

            this.Text = this.SelectedBindingSourceDescription == null
                              ? ""
                              : this.SelectedBindingSourceDescription.BindingSourceDescription.DisplayName;

            // Fired again even when the setter above saw no change, so bindings to the selection
            // are refreshed after every Bind call.
            FirePropertyChanged(() => SelectedBindingSourceDescription);

            this.LastBoundText = this.Text;
        }

        private BindingSourceDescription GetSelectedBindingSourceDescription()
        {
            BindingSourceDescription item = null;

            var propertyName = this.GetPrimaryTargetPropertyName(this.SelectedBindingSourceDescription);

            // A non-default property name is looked up directly. For the default or
            // structured-default property, a structured description is tried first, and the cast
            // yields null for any other kind of description.
            if (!string.IsNullOrEmpty(propertyName) &&
                propertyName != this.PrimaryTargetStructuredDefaultPropertyPropertyName &&
                propertyName != this.PrimaryTarget.GetDefaultProperty())
            {
                item = this.DataCommandFacade.GetBindingSourceDescription(this.PrimaryTarget, propertyName);
            }
            else if (!string.IsNullOrEmpty(this.PrimaryTargetStructuredDefaultPropertyPropertyName))
            {
                item = this.DataCommandFacade.GetBindingSourceDescription(this.PrimaryTarget, this.PrimaryTargetStructuredDefaultPropertyPropertyName) as StructuredBindingSourceDescription;
            }

            // Falls back to the target's plain default property whenever the lookups above
            // produced nothing.
            return item ?? this.DataCommandFacade.GetBindingSourceDescription(this.PrimaryTarget, this.PrimaryTarget.GetDefaultProperty());
        }

        /// <summary>
        ///     Checks to see if the Source can be bound to the targets.
        /// </summary>
        /// <param name="source">The source description.</param>
        /// <returns>True if the source can be bound to the targets, otherwise false.</returns>
        private bool SourceIsPrimaryTarget(BindingSourceDescription source)
        {
            // Unbinding is always allowed, whatever the targets.
            if (ReferenceEquals(source, NullBindingSourceDescription.Instance))
            {
                return true;
            }

            if (this.Targets == null)
            {
                return false;
            }

            var structuredSource = source as StructuredBindingSourceDescription;

            // For a non-structured source, targets that are not structured mappers do not block
            // the bind. Every target that is a structured mapper must allow leaf-node binding or
            // be mapped through a non-default property. With no mappers at all, the result is
            // true.
            if (structuredSource == null)
            {
                var mappers = this.Targets.OfType<IStructuredBindingMapperIde>().ToArray();

                if (!mappers.Any())
                {
                    return true;
                }

                return mappers.All(this.SupportsMappingToLeafNode);
            }

            // For a structured source, every target must be a structured mapper whose structured
            // default property is the property this source binds to, and the mapper must accept
            // the descriptor for the source's type. The first target that fails any of these
            // checks rejects the whole selection.
            foreach (var targetAsMapper in this.Targets.Cast<object>().Select(target => target as IStructuredBindingMapperIde))
            {
                if (targetAsMapper == null)
                {
                    return false;
                }

                if (string.IsNullOrEmpty(targetAsMapper.GetStructuredDefaultProperty()))
                {
                    return false;
                }

                if (targetAsMapper.GetStructuredDefaultProperty() != this.GetPrimaryTargetPropertyName(structuredSource))
                {
                    return false;
                }

                IxAddressDescriptor descriptor = this.m_StructuredBindingSupportService.GetDescriptorForCorrespondingType(structuredSource.FullName);

                if (!targetAsMapper.IsMappingSupportedWith(descriptor))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determines if the given mapper supports mapping to his leaf node.
        /// </summary>
        /// <param name="mapper">The mapper.</param>
        /// <returns>
        ///   <c>true</c> if the mapper supports mapping to leaf node; otherwise, <c>false</c>.
        /// </returns>
        private bool SupportsMappingToLeafNode(IStructuredBindingMapperIde mapper)
        {
            if (!mapper.SupportsLeafNodeBinding)
            {
                // A mapper that does not allow leaf binding is accepted only when the property
                // being bound is one of its own properties and is not its structured default
                // property.
                return this.IsStructuredNodeMapper(mapper);
            }

            return true;
        }

        /// <summary>
        /// Determines if the given mapper is a structured node mapper.
        /// </summary>
        /// <param name="mapper">The mapper.</param>
        /// <returns>
        ///   <c>true</c> if the given mapper is a structured node mapper; otherwise, <c>false</c>.
        /// </returns>
        private bool IsStructuredNodeMapper(IStructuredBindingMapperIde mapper)
        {
            if (mapper.PropertyNames.Contains(this.GetPrimaryTargetPropertyName(this.SelectedBindingSourceDescription)))
            {
                return mapper.GetStructuredDefaultProperty() != this.GetPrimaryTargetPropertyName(this.SelectedBindingSourceDescription); 
            }

            return false;
        }

        /// <summary>
        /// Handles the enter command execution.
        /// </summary>
        private void DataItemBrowseCommandEnter()
        {
            // The order of checks matters. An acceptable drop-down selection wins first, then an
            // open drop-down adds a new item, and only after that is the typed text matched
            // against existing items.
            if (this.DropDownViewModel.OkCommand.CanExecute(null))
            {
                Log.Debug("Executing the drop down Ok command");
                this.DropDownViewModel.OkCommand.Execute(null);
                return;
            }

            if (this.IsDropDownOpen)
            {
                this.Add();
                return;
            }

            Log.Debug("No objects selected in 'PinSelectorDataBrowser', something is wrong");
            this.CommitText();
        }

        private void ApplyReset(bool? result)
        {
            // A reset is accepted only on an explicit true. A false or null result discards the
            // typed text and restores the last bound text.
            if (result.HasValue && result.Value)
            {
                this.LastBoundText = Text;
            }
            else
            {
                Text = LastBoundText;
            }
        }

        /// <summary>
        /// Determines whether [is enter command enabled].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is enter command enabled]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsEnterCommandEnabled()
        {
            // Enter is enabled for Ok while the drop-down is open, and otherwise only when there
            // is a default data source to add into.
            return this.IsDropDownOpen ? this.DropDownViewModel.OkCommand.CanExecute(null) : this.CanAdd();
        }

        /// <summary>
        ///     Commits the binding source description matching the current text.
        /// </summary>
        private void CommitText()
        {
            BindingSourceDescription description;

            // Empty text means unbind. LastBoundText is cleared up front so that a later reset
            // does not restore the old name.
            if (string.IsNullOrEmpty(this.Text))
            {
                description = NullBindingSourceDescription.Instance;
                this.LastBoundText = string.Empty;
            }
            else
            {
                // The match is case-insensitive on display name and takes the first hit, with the
                // default source's items coming first. When nothing matches, the description is
                // null and is passed on as null.
                description =
                    this.BindingSourceDescriptions.Select(viewModel => viewModel.BindingSourceDescription)
                        .FirstOrDefault(IsSelectedBindingSourceDescription);
            }

            this.CommitBindingSourceDescription(description);
        }

        /// <summary>
        ///     Binds to the given description; without one (the text names no listed item), the text
        ///     is added as a new item of the default data source and bound once the add completes.
        /// </summary>
        /// <param name="description">The description, or null.</param>
        private void CommitBindingSourceDescription(BindingSourceDescription description)
        {
            if (description != null)
            {
                this.BindIfSupported(description);
                return;
            }

            if (!this.CanAdd())
            {
                this.ApplyReset(false);
                return;
            }

            this.UpdateDropDownDataSources();
            var defaultSource = this.DropDownViewModel.DataSources.First(dataSource => dataSource.IsDefault);

            this.RefreshBindingsAsync(this.Text, defaultSource)
                .ContinueWith(this.OnRefreshBindingsComplete, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        ///     Binds to the given description if it is supported by the targets, otherwise
        ///     updates the selection from the primary target.
        /// </summary>
        /// <param name="description">The description.</param>
        private void BindIfSupported(BindingSourceDescription description)
        {
            if (this.SourceIsPrimaryTarget(description))
            {
                this.Bind(description, this.Targets);
                return;
            }

            this.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
        }

        /// <summary>
        /// Refreshes the bindings.
        /// </summary>
        /// <returns>The task providing the added binding source description.</returns>
        private Task<BindingSourceDescription> RefreshBindingsAsync(string text, DataSourceViewModel dataSource)
        {
            // The busy flag is cleared on the thread that started the refresh, through its
            // dispatcher, whether the task succeeds, fails or is cancelled. The continuation does
            // not observe the task's outcome.
            this.DropDownViewModel.IsUpdating = true;

            var dataSourceSelectorTask = dataSource.AddAsync(text, false);

            var dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            dataSourceSelectorTask.ContinueWith(t => dispatcher.Invoke(() => this.DropDownViewModel.IsUpdating = false));

            return dataSourceSelectorTask;
        }

        /// <summary>
        ///     Determines whether this instance [can add].
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance [can add]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAdd()
        {
            var ds = this.m_DataSourcesObserver.DataSources;

            return ds.Any(this.IsDefaultSource);
        }

        /// <summary>
        ///     Changes the expression.
        /// </summary>
        private void ChangeExpressionCommand()
        {
            Log.Debug("ChangeExpressionCommand");
            
            ChangeExpression();

            FirePropertyChanged(() => IsUsingExpression);
        }

        /// <summary>
        ///     Determines whether this instance [can change expression command].
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance [can change expression command]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanChangeExpressionCommand()
        {
            if ((this.PrimaryTarget != null) && (this.SelectedBindingSourceDescription != null))
            {
                return this.SelectedBindingSourceDescription.SupportsExpressions;
            }

            return false;
        }

        /// <summary>
        ///     Handles the Ok event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event args.</param>
        private void DropDownViewModelOk(object sender, EventArgs e)
        {
            Log.Debug("DropDownViewModelOk()");

            // Ok accepts the current connected-tag mode, so a later Cancel falls back to this
            // value instead of the original one.
            this.m_BackingIsUsingConnectedTag = this.DropDownViewModel.IsUsingConnectedTag;

            // In connected-tag mode the target's current binding is rebound rather than the list
            // selection. With no usable description, the typed text is committed instead.
            var desc =
                this.DropDownViewModel.IsUsingConnectedTag
                    ? this.DataCommandFacade.GetBindingSourceDescription(
                        this.PrimaryTarget,
                        this.GetPrimaryTargetPropertyName(this.SelectedBindingSourceDescription))
                    : (this.DropDownViewModel.SelectedBindingSourceDescription != null
                           ? this.DropDownViewModel.SelectedBindingSourceDescription.BindingSourceDescription
                           : null);

            if (desc == null)
            {
                this.CommitText();
            }
            else
            {
                this.Bind(desc, this.Targets);
            }

            // Closed last, because closing can run the open/close logic again and must see the
            // already bound selection.
            this.IsDropDownOpen = false;
        }

        /// <summary>
        ///     Handles the Cancel event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event args.</param>
        private void DropDownViewModelCancel(object sender, EventArgs e)
        {
            this.Cancel();
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private void Cancel()
        {
            Log.Debug("Cancel()");

            // Restores the text first, then the connected-tag mode. The drop-down stays open only
            // when an Add is in progress and has asked to keep it open.
            this.ApplyReset(false);
            this.DropDownViewModel.IsUsingConnectedTag = this.m_BackingIsUsingConnectedTag;

            if (!this.KeepDropDownOpen)
            {
                this.IsDropDownOpen = false;
            }
        }

        private void DropDownViewModelOnAdd(object sender, EventArgs e)
        {
            this.Add();
        }

        /// <summary>
        /// Adds this instance.
        /// </summary>
        private void Add()
        {
            try
            {
                // Keeps the drop-down open during the commit, so that a Cancel raised by it does
                // not close the list. This is skipped when the ribbon is minimized. The finally
                // block always clears the flag, even if the commit throws.
                if (!this.IsRibbonMinimized)
                {
                    this.KeepDropDownOpen = true;
                }

                this.CommitBindingSourceDescription(null);
            }
            finally
            {
                this.KeepDropDownOpen = false;
            }
        }

        /// <summary>
        ///     Updates the data sources of the drop down.
        /// </summary>
        private void UpdateDropDownDataSources()
        {
            if (this.m_DropDownDataSourcesNeedUpdate)
            {
                Log.Debug("UpdateDropDownDataSources");

                // The default source is moved to the front, so FirstOrDefault and the first-match
                // text lookups prefer it.
                var sortedDataSources = Sort(this.m_DataSourcesObserver.DataSources);

                this.DropDownViewModel.UpdateDataSources(sortedDataSources, this.SelectedBindingSourceDescription, null);

                this.m_DropDownDataSourcesNeedUpdate = false;
            }
        }

        /// <summary>
        ///     Updates the binding source descriptions.
        /// </summary>
        private void UpdateBindingSourceDescriptions()
        {
            Log.Debug("UpdateBindingSourceDescriptions");

            var sortedDataSources = Sort(this.m_DataSourcesObserver.DataSources);

            // At most one data source may be marked default. Sort moves only the first one it
            // finds to the front.
            Assert.IsTrue(sortedDataSources.Count(this.IsDefaultSource) < 2, Properties.Resources.AssertionMessage_TooManyDefaultDataSources);

            // One flat list holds all items from every source, in sorted source order. For
            // example, a default source with 3 items followed by a source with 2 items gives 5
            // entries, with the default source's 3 entries first.
            this.BindingSourceDescriptions =
                new ObservableCollection<BindingSourceDescriptionViewModel>(
                    sortedDataSources.SelectMany(
                        dataSource => dataSource.Items,
                        (dataSource, description) => BindingSourceDescriptionViewModel.Create(description)));

            this.m_DropDownDataSourcesNeedUpdate = true;
        }

        /// <summary>
        /// Sorts Datasources to have DefaultDataSource at the beginning of the collection
        /// </summary>
        /// <param name="dataSources"></param>
        /// <returns>List of Sorted Datasources</returns>
        private static IDataSource[] Sort(IEnumerable<IDataSource> dataSources)
        {
            // Sources are ordered by name, then the first default source is moved to index 0, and
            // the rest keep their name order. For example, B, A and a default C become C, A, B.
            var sortedDataSources = dataSources.OrderBy(ds => ds.Name).ToList();
            var defaultDS = sortedDataSources.FirstOrDefault(dataSource => dataSource.IsDefault);
            if (defaultDS != null)
            {
                sortedDataSources.Remove(defaultDS);
                sortedDataSources.Insert(0, defaultDS);
            }
            
            return sortedDataSources.ToArray();
        }

        private void DataSourcesObserverDataSourcesUpdated(object sender, EventArgs e)
        {
            Log.Debug("DataSourcesUpdated");

            this.UpdateBindingSourceDescriptions();
        }

        private void RegisterHandlers()
        {
            this.m_DataSourcesObserver.DataSourcesUpdated += this.DataSourcesObserverDataSourcesUpdated;
        }

        private void UnRegisterHandlers()
        {
            this.m_DataSourcesObserver.DataSourcesUpdated -= this.DataSourcesObserverDataSourcesUpdated;
        }

        /// <summary>
        ///     Determines whether [is data binding supported].
        /// </summary>
        /// <returns>
        ///     <c>true</c> if data binding is supported for the drop down selection; otherwise, <c>false</c>.
        /// </returns>
        private bool IsDataBindingSupportedBase()
        {
            Log.Debug("IsDataBindingSupported()");

            var desc = this.m_DataSourceSelectorDropDownViewModel.SelectedBindingSourceDescription;
            var defaultPropDesc = desc != null ? desc.BindingSourceDescription : null;

            var result = this.SourceIsPrimaryTarget(defaultPropDesc);

            Log.DebugFormat(
                "IsDataBindingSupported base result: {0}, bindingSourceDesc={1}",
                result,
                defaultPropDesc == null);

            return result;
        }

        /// <summary>
        ///     Determines whether a given data source is the default data source.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <returns>
        ///     <c>true</c> if the given data source is the default data source; otherwise, <c>false</c>.
        /// </returns>
        private bool IsDefaultSource(IDataSource dataSource)
        {
            return dataSource.IsDefault;
        }

        /// <summary>
        ///     Handles the DropDownViewModel's <see cref="DataSourceSelectorDropDownViewModel.IsUsingConnectedTag" /> property
        ///     changing.
        /// </summary>
        private void HandleDropDownViewModelIsUsingConnectedTagChanged(DataSourceSelectorDropDownViewModel viewModel)
        {
            // The text box is disabled while a connected tag is used, because typing would not
            // filter or select anything in that mode.
            this.TextBoxEnabled = !viewModel.IsUsingConnectedTag;
        }

        /// <summary>
        ///     Compares the given description to the SelectedBindingSourceDescription.
        /// </summary>
        /// <param name="description">The object to compare to.</param>
        /// <returns>
        ///     <c>true</c> if the given description is the SelectedBindingSourceDescription; otherwise, <c>false</c>.
        /// </returns>
        private bool IsSelectedBindingSourceDescription(BindingSourceDescription description)
        {
            return description.DisplayName.Equals(this.Text, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Determines whether the given name is the name of the selected binding source description.
        /// </summary>
        /// <param name="viewModel">The description view model to compare to.</param>
        /// <returns>
        ///   <c>true</c> if the given description view model is the selected binding source description; otherwise, <c>false</c>.
        /// </returns>
        private bool IsSelectedBindingSourceName(BindingSourceDescriptionViewModel viewModel)
        {
            // The lookup dereferences SelectedBindingSourceDescription, so it throws if nothing is
            // selected.
            return viewModel.FullName.Equals(this.SelectedBindingSourceDescription.FullName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        ///     Handles the completion of a asynchronous refresh of bindings.
        /// </summary>
        /// <param name="refreshTask">The task.</param>
        private void OnRefreshBindingsComplete(Task<BindingSourceDescription> refreshTask)
        {
            // Result rethrows the refresh task's exception, wrapped in AggregateException, if the
            // add failed or was cancelled.
            this.BindIfSupported(refreshTask.Result);
        }

        #region IDisposable Implementation
        /// <summary>
        ///     Frees resources associated with this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///     Frees Resources associated with this instance.
        /// </summary>
        /// <param name="disposing">True if not called by GC</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Log.DebugFormat("DataSourceSelectorViewModel instance disposed. [HashCode: {0}]", GetHashCode());

                // Unhooks from the observer so that a longer-lived observer does not keep this
                // instance alive or keep updating it after disposal.
                this.UnRegisterHandlers();
            }
        }
        #endregion
    }
}
