/*
 * Lets the user pick a binding source and commits it onto the selected targets as data bindings.
 * The parameterless constructor gets its services from ServiceContainerCF and creates a new
 * observer and expression helper. It passes these to the injecting constructor, which gives three
 * of them to the base class and keeps the rest. GetPrimaryTargetPropertyName alone decides which
 * target property is bound, and IsEnabled, ExpressionName, Bind and ChangeExpression all depend on
 * it. Bind places its per-target bind calls between BeginBind and EndBind on the shared
 * DataCommandFacade.
 */
using Core.Api.Service;
using Core.Controls.Api.Bindings;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using log4net;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    public class CommittingDataSourceSelectorViewModel : DataSourceSelectorViewModelBase
    {
        private static readonly ILog logger =
            LogManager.GetLogger(typeof(CommittingDataSourceSelectorViewModel));

        private readonly IBindingService bindingService;

        private readonly IPropertyBinderFactory propertyBinderFactory;

        private readonly IExpressionHelper expressionHelper;

        /// <summary>
        /// Caller-supplied override for the bound property; while it is null or empty, the name
        /// falls back to the structured default or the target's default property.
        /// </summary>
        private string primaryTargetPropertyName;

        public CommittingDataSourceSelectorViewModel()
            : this(
                ServiceContainerCF.GetService<IBindingService>(),
                new ActiveDesignerDataSourcesObserver(),
                ServiceContainerCF.GetService<IDataCommandFacade>(),
                ServiceContainerCF.GetService<IStructuredBindingSupportService>(),
                ServiceContainerCF.GetService<IPropertyBinderFactory>(),
                new ExpressionHelper())
        {
        }

        public CommittingDataSourceSelectorViewModel(
            IBindingService bindingService,
            IDataSourcesObserver dataSourcesObserver,
            IDataCommandFacade dataCommandFacade,
            IStructuredBindingSupportService structuredBindingSupportService,
            IPropertyBinderFactory propertyBinderFactory,
            IExpressionHelper expressionHelper)
            : base(dataSourcesObserver, dataCommandFacade, structuredBindingSupportService)
        {
            // Only the three dependencies kept by this class are checked here; the observer,
            // command facade and structured-binding service go to the base constructor.
            Assert.IsNotNull(bindingService, Res.CommittingDataBindingBindingServiceNull);
            Assert.IsNotNull(propertyBinderFactory, Res.CommittingDataBindingPropertyBinderFactory);
            Assert.IsNotNull(expressionHelper, Res.CommittingDataBindingExpressionHelperNull);

            this.bindingService = bindingService;
            this.propertyBinderFactory = propertyBinderFactory;
            this.expressionHelper = expressionHelper;
        }

        public override bool IsEnabled
        {
            get
            {
                // With no targets there is nothing to bind, so the selector is disabled.
                if (Targets == null || Targets.Count == 0)
                {
                    return false;
                }

                // Any binding type on the active designer other than data binding disables the
                // selector before the binder factory is asked.
                if (bindingService.GetBindingTypeForActiveDesigner() != Core.Controls.Api.Bindings.BindingType.DataBinding)
                {
                    return false;
                }

                return IsDataBindingSupported(Targets);
            }
        }

        public override string ExpressionName
        {
            get
            {
                // The name comes from the primary target and the property that the currently
                // selected source would bind, so it changes when either of them changes.
                if (PrimaryTarget != null)
                {
                    return expressionHelper.GetExpressionName(
                        PrimaryTarget,
                        GetPrimaryTargetPropertyName(SelectedBindingSourceDescription));
                }

                return string.Empty;
            }

            set
            {
                // Writes are rejected, so the property is read-only and refreshed only through the
                // change notification in ChangeExpression.
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Pins the property used by every later bind and expression call; passing null or an empty
        /// string brings back the fallback order.
        /// </summary>
        public void SetPrimaryTargetPropertyName(string propertyName)
        {
            primaryTargetPropertyName = propertyName;
        }

        /// <summary>
        /// Resolves in this order: the pinned name, then a non-empty structured default when the
        /// source is structured, then the primary target's default property. For example, with
        /// nothing pinned and a structured source whose default is empty, the target's default
        /// property is used.
        /// </summary>
        protected override string GetPrimaryTargetPropertyName(BindingSourceDescription bindingSource)
        {
            if (!string.IsNullOrEmpty(primaryTargetPropertyName))
            {
                return primaryTargetPropertyName;
            }

            if (bindingSource is StructuredBindingSourceDescription
                && !string.IsNullOrEmpty(PrimaryTargetStructuredDefaultPropertyPropertyName))
            {
                return PrimaryTargetStructuredDefaultPropertyPropertyName;
            }

            return PrimaryTarget.GetDefaultProperty();
        }

        protected override bool IsDataBindingSupported(ICollection targets)
        {
            return propertyBinderFactory.IsDataBindingSupported(targets);
        }

        protected override void Bind(BindingSourceDescription source, ICollection targets)
        {
            // Computed once so that the log line and every target description use the same
            // property name.
            string primaryProperty = GetPrimaryTargetPropertyName(source);

            logger.DebugFormat(
                Res.SelectorViewModelBaseBindDescription,
                source.FullName,
                primaryProperty,
                targets.Count);

            Assert.IsNotNull(source, Res.SelectorViewModelBaseInvalidTargetOrSource);
            Assert.IsNotNull(targets, Res.SelectorViewModelBaseInvalidTargetOrSource);
            Assert.IsTrue(targets.Count > 0, Res.SelectorViewModelBaseCannotBind);

            // The base binding runs before any target is bound here.
            base.Bind(source, targets);

            // The sequence is lazy, so each description is created as the loop pulls it, and each
            // target is paired with the same property.
            IEnumerable<BindingTargetDescription> target =
                targets.Cast<object>().Select(a => new BindingTargetDescription(a, primaryProperty));

            // Every per-target Bind call falls between BeginBind and EndBind; EndBind must run
            // after the loop to close the group.
            DataCommandFacade.BeginBind();

            foreach (BindingTargetDescription target1 in target)
            {
                DataCommandFacade.Bind(source, target1, null, true);
            }

            DataCommandFacade.EndBind();
        }

        protected override void ExecuteEscape()
        {
            // Cancels the drop-down, then derives the selection again from the primary target.
            DropDownViewModel.CancelCommand.Execute(null);

            UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
        }

        protected override void ChangeExpression()
        {
            // Applies the expression to all targets using the primary target's resolved property
            // name. It then raises a change notification because ExpressionName is computed, not
            // stored.
            expressionHelper.ChangeExpression(
                PrimaryTarget,
                Targets,
                GetPrimaryTargetPropertyName(SelectedBindingSourceDescription));

            FirePropertyChanged(() => ExpressionName);
        }
    }
}
