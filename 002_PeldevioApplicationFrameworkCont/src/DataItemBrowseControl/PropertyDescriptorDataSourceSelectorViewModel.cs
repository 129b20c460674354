/*
 * Lets the user pick a binding source for the property named by an assignable PropertyDescriptor.
 * When that property is typed as string, no data binding is made. Bind writes the source's full
 * name straight into each target through the descriptor, and
 * UpdateSelectedBindingSourceDescriptionFromPrimaryTarget maps the primary target's stored text
 * back to a source. For other property types, or with no descriptor, it follows the base path and
 * then groups per-target binds between BeginBind and EndBind. IsStringPropertyDescriptor picks the
 * path in IsEnabled, Bind and the selection update.
 */
using Core.Api.Service;
using Core.Controls.Api.Bindings.DataSources;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using log4net;

using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Expressions;
using System.Collections;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    public class PropertyDescriptorDataSourceSelectorViewModel : DataSourceSelectorViewModelBase
    {
        private static readonly ILog logger =
            LogManager.GetLogger(typeof(PropertyDescriptorDataSourceSelectorViewModel));

        private readonly IPropertyBinderFactory propertyBinderFactory;

        private readonly IExpressionHelper expressionHelper;

        /// <summary>
        /// Chooses both the bound property name and the binding path; it stays null until assigned,
        /// which sends binding down the data-binding path.
        /// </summary>
        private PropertyDescriptor propertyDescriptor;

        public PropertyDescriptorDataSourceSelectorViewModel()
            : this(
                new ActiveDesignerDataSourcesObserver(),
                ServiceContainerCF.GetService<IDataCommandFacade>(),
                ServiceContainerCF.GetService<IStructuredBindingSupportService>(),
                ServiceContainerCF.GetService<IPropertyBinderFactory>(),
                new ExpressionHelper())
        {
        }

        public PropertyDescriptorDataSourceSelectorViewModel(
            IDataSourcesObserver dataSourcesObserver,
            IDataCommandFacade dataCommandFacade,
            IStructuredBindingSupportService structuredBindingSupportService,
            IPropertyBinderFactory propertyBinderFactory,
            IExpressionHelper expressionHelper)
            : base(dataSourcesObserver, dataCommandFacade, structuredBindingSupportService)
        {
            Assert.IsNotNull(propertyBinderFactory, Res.PropertyDescriptionDatabindingPropertyBinderProviderNull);
            Assert.IsNotNull(expressionHelper, Res.CommittingDataBindingExpressionHelperNull);

            this.propertyBinderFactory = propertyBinderFactory;
            this.expressionHelper = expressionHelper;
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                return propertyDescriptor;
            }

            // Assigning raises change notification, so bound views see the new descriptor.
            set
            {
                propertyDescriptor = value;
                FirePropertyChanged(() => PropertyDescriptor);
            }
        }

        public override bool IsEnabled
        {
            get
            {
                // With no targets the selector is disabled, whatever the descriptor.
                if (Targets == null || Targets.Count == 0)
                {
                    return false;
                }

                // A string-typed descriptor enables the selector even if the binder factory would
                // refuse, because binding then only writes text.
                if (IsStringPropertyDescriptor)
                {
                    return true;
                }

                return propertyBinderFactory.IsDataBindingSupported(Targets);
            }
        }

        public override string ExpressionName
        {
            get
            {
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
                throw new System.NotSupportedException();
            }
        }

        public override void UpdateSelectedBindingSourceDescriptionFromPrimaryTarget()
        {
            // In text mode, the selection is found by matching the primary target's current string
            // to a source's FullName instead of through data bindings.
            if (IsStringPropertyDescriptor)
            {
                string currentText = (string)PropertyDescriptor.GetValue(PrimaryTarget);
                // Exact, case-sensitive match with the first one winning. For example, stored text
                // "A.B" selects the first description whose FullName is "A.B", and text that
                // matches nothing leaves the selection null.
                BindingSourceDescriptionViewModel descriptionViewModel =
                    BindingSourceDescriptions.FirstOrDefault(a => a.FullName == currentText);

                logger.DebugFormat(
                    Res.SelectorViewModelBaseUpdateTextBox,
                    descriptionViewModel != null ? descriptionViewModel.Name : Res.NoneParameter);

                SelectedBindingSourceDescription = descriptionViewModel;
                // The box shows the display name, or empty text when nothing matched.
                // LastBoundText copies it so the shown and last committed text agree.
                Text = SelectedBindingSourceDescription != null ? SelectedBindingSourceDescription.DisplayName : string.Empty;
                LastBoundText = Text;
            }
            else
            {
                base.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
            }
        }

        protected override string GetPrimaryTargetPropertyName(BindingSourceDescription bindingSource)
        {
            // Without a descriptor the property name is empty; the source argument is ignored in
            // every case.
            if (PropertyDescriptor == null)
            {
                return string.Empty;
            }

            return PropertyDescriptor.Name;
        }

        protected override bool IsDataBindingSupported(ICollection targets)
        {
            return propertyBinderFactory.IsDataBindingSupported(targets);
        }

        protected override void Bind(BindingSourceDescription source, ICollection targets)
        {
            // Null source or targets, or an empty target collection, are asserted before anything
            // is logged or written.
            Assert.IsNotNull(source, Res.BindingSourceDescriptionIsNotNull);
            Assert.IsNotNull(targets, Res.BindingSourceDescriptionIsNotNull);
            Assert.IsTrue(targets.Count > 0, Res.BindingSourceDescriptionCanBind);

            logger.DebugFormat(
                Res.SelectorViewModelBaseBindDescription,
                source.FullName,
                GetPrimaryTargetPropertyName(source),
                targets.Count);

            if (IsStringPropertyDescriptor)
            {
                // Only the source's FullName is written; it is the same string that the selection
                // update later matches against.
                BindUsingPropertyDescriptor(source.FullName);
            }
            else
            {
                base.Bind(source, targets);
                // The base binding runs before the per-target data bindings.
                BindUsingDataBindings(source, targets);
            }
        }

        protected override void ExecuteEscape()
        {
            DropDownViewModel.CancelCommand.Execute(null);

            UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
        }

        protected override void ChangeExpression()
        {
            expressionHelper.ChangeExpression(
                PrimaryTarget,
                Targets,
                GetPrimaryTargetPropertyName(SelectedBindingSourceDescription));

            FirePropertyChanged(() => ExpressionName);
        }

        /// <summary>
        /// Exact type comparison; a null descriptor counts as not string, so it selects the
        /// data-binding path.
        /// </summary>
        private bool IsStringPropertyDescriptor
        {
            get
            {
                if (PropertyDescriptor == null)
                {
                    return false;
                }

                return PropertyDescriptor.PropertyType == typeof(string);
            }
        }

        private void BindUsingPropertyDescriptor(string text)
        {
            // Writes the same text into every target, then syncs the selection and box text from
            // the primary target so they show what was written.
            foreach (var target in Targets)
            {
                PropertyDescriptor.SetValue(target, text);
            }

            UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
        }

        private void BindUsingDataBindings(BindingSourceDescription source, IEnumerable targets)
        {
            // The property name is resolved again for each target as the loop pulls it; it comes
            // from the descriptor alone, so every target gets the same name.
            IEnumerable<BindingTargetDescription> target =
                targets.Cast<object>().Select(a => new BindingTargetDescription(a, GetPrimaryTargetPropertyName(source)));

            // Every per-target Bind call falls between BeginBind and EndBind; EndBind must follow
            // the loop.
            DataCommandFacade.BeginBind();

            foreach (BindingTargetDescription target1 in target)
            {
                DataCommandFacade.Bind(source, target1, null, true);
            }

            DataCommandFacade.EndBind();
        }
    }
}
