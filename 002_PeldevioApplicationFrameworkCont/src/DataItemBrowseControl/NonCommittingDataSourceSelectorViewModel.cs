namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    using Core.Api.Service;
    using Core.Controls.Api.Bindings.DataSources;
    using log4net;
    using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
    using Peldevio.ApplicationFramework.Controls.Bindings;
    using Peldevio.ApplicationFramework.Controls.Commands;
    using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
    using Peldevio.ApplicationFramework.Controls.Expressions;
    using System;
    using System.Collections;

    /// <summary>
    /// Represents the ViewModel for a non committing control for selecting a <see cref="BindingSourceDescription"/>.
    /// </summary>
    public class NonCommittingDataSourceSelectorViewModel : DataSourceSelectorViewModelBase
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(NonCommittingDataSourceSelectorViewModel));

        private readonly Func<string> propertyNameProvider;
        private readonly IExpressionHelper expressionHelper;

        private string expressionName;

        /// <summary>
        /// Initializes a new instance of the <see cref="NonCommittingDataSourceSelectorViewModel"/> class.
        /// </summary>
        /// <param name="dataSourcesObserver">The <see cref="IDataSourcesObserver"/> to be used by the instance.</param>
        /// <param name="propertyNameProvider">A <see cref="Func"/> that provides the name of the primary property of the targets to be bound.</param>
        public NonCommittingDataSourceSelectorViewModel(
            IDataSourcesObserver dataSourcesObserver, 
            Func<string> propertyNameProvider)
            : this(dataSourcesObserver, new DataCommandFacade(), ServiceContainerCF.GetService<IStructuredBindingSupportService>(), new ExpressionHelper(), propertyNameProvider)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NonCommittingDataSourceSelectorViewModel"/> class.
        /// </summary>
        /// <param name="dataSourcesObserver">The <see cref="IDataSourcesObserver"/> to be used by the instance.</param>
        /// <param name="dataCommandFacade">The <see cref="IDataCommandFacade"/> to be used by the instance.</param>
        /// <param name="structuredBindingSupportService">The <see cref="IStructuredBindingSupportService"/> to be used by the instance</param>
        /// <param name="expressionHelper">The <see cref="IExpressionHelper"/> to utilized for building an expression path.</param>
        /// <param name="propertyNameProvider">A <see cref="Func"/> that provides the name of the primary property of the targets to be bound</param>
        protected NonCommittingDataSourceSelectorViewModel(
            IDataSourcesObserver dataSourcesObserver, 
            IDataCommandFacade dataCommandFacade, 
            IStructuredBindingSupportService structuredBindingSupportService, 
            IExpressionHelper expressionHelper, 
            Func<string> propertyNameProvider)
            : base(dataSourcesObserver, dataCommandFacade, structuredBindingSupportService)
        {
            // Both dependencies are required. A missing one is reported here rather than later,
            // when an expression is edited or a property name is requested.
            Assert.IsNotNull(expressionHelper, nameof(expressionHelper));
            this.propertyNameProvider = propertyNameProvider;
            Assert.IsNotNull(propertyNameProvider, nameof(propertyNameProvider));
            this.expressionHelper = expressionHelper;
        }

        /// <summary>
        /// Singnals that a binding is committed.
        /// </summary>
        public event EventHandler Binded;

        /// <summary>
        /// Gets or sets the expression name.
        /// </summary>
        public override string ExpressionName
        {
            get
            {
                return this.expressionName;
            }

            set
            {
                // IsUsingExpression is derived from ExpressionName. Its notification is raised
                // only when the stored name actually changes.
                if (this.SetAndFirePropertyChanged(() => this.ExpressionName, ref this.expressionName, value))
                {
                    this.FirePropertyChanged(() => this.IsUsingExpression);
                }
            }
        }

        /// <summary>
        /// Gets the name of the primary target's property to bind.
        /// </summary>
        /// <param name="bindingSource">Currently selected binding source</param>
        /// <returns>A <see cref="string"/> with the name of the property. If there is no target return <see cref="string.Empty"/>.</returns>
        protected override string GetPrimaryTargetPropertyName(BindingSourceDescription bindingSource)
        {
            // The binding source is ignored. The name always comes from the provider given at
            // construction, and it may be empty when there is no target.
            return this.propertyNameProvider();
        }

        /// <summary>
        /// Determines whether the supplied targets can be data bound.
        /// </summary>
        /// <param name="targets">The targets to be checked</param>
        /// <returns><c>true</c> if the targets can be bound, otherwise <c>false</c></returns>
        protected override bool IsDataBindingSupported(ICollection targets)
        {
            // Every target collection is accepted. This selector does no target checks of its own
            // before binding.
            return true;
        }

        /// <summary>
        /// Binds the supplied targets to the primary source. If there is no way to bind all the targets at once
        /// all existing bindings are permanently removed.
        /// </summary>
        /// <param name="source">The new source of data</param>
        /// <param name="targets">The targets to be bound</param>
        protected override void Bind(BindingSourceDescription source, ICollection targets)
        {
            base.Bind(source, targets);
            // The event is raised only after the base binding has finished, so handlers see the
            // new binding. If the base throws, the event is not raised.
            this.Binded.Fire(this, EventArgs.Empty);
        }

        /// <summary>
        /// Releases the popup and sets the data item path to the last bound value.
        /// </summary>
        protected override void ExecuteEscape()
        {
            // The popup is cancelled before the text is touched, so cancelling cannot overwrite
            // the restored text.
            base.DropDownViewModel.CancelCommand.Execute(null);

            // Escape restores the text of the previous binding. The selection still holds that
            // binding, so it is kept.
            this.Text = this.LastBoundText;
        }

        /// <summary>
        /// Changes expression with using expression editor
        /// </summary>
        protected override void ChangeExpression()
        {
            // The current expression name is passed in as the starting value. The result replaces
            // it unconditionally, and the setter notifies only on a real change.
            this.expressionHelper.ChangeExpression(this.PrimaryTarget, this.Targets, this.GetPrimaryTargetPropertyName(this.SelectedBindingSourceDescription), out var expressionName, this.ExpressionName);
            this.ExpressionName = expressionName;
        }
    }
}
