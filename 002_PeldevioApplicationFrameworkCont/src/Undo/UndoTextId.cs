/*
 * Undo unit that records how one text property of a framework element is supplied, as returned by
 * the text id service, and restores it. The constructor stores whatever GetBoundTextResource
 * returns. When that value is a binding source description, it also keeps the converter and
 * parameter of the property's current binding. DoUndo branches on the saved value: a designer
 * resource item is re-applied as a text id or as a plain value and rebound through the
 * multi-language binder. A binding source description is rebound with the saved converter, and any
 * other value does nothing. Redo builds a fresh unit from the same target, property and service,
 * which captures the state at that time.
 */
using Assertion = Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System.Windows;
using System.Windows.Data;
using Core.Api.Service;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoTextId : UndoUnit
    {
        public UndoTextId(FrameworkElement target, string propertyName, ITextIdService textIdService)
            : base(TextsIde.TextId)
        {
            Assertion.Assert.IsNotNull(target, @"Target" + TextIDReservedSymbol.RESERVED_CHARACTER);

            Assertion.Assert.IsNotNullOrEmpty(propertyName, @"PropertyName" + TextIDReservedSymbol.RESERVED_CHARACTER);

            Assertion.Assert.IsNotNull(textIdService, @"TextIdService" + TextIDReservedSymbol.RESERVED_CHARACTER);

            this.target = target;

            this.propertyName = propertyName;

            this.value = textIdService.GetBoundTextResource(target, propertyName);

            this.textIdService = textIdService;

            // Must run after value is assigned, since savePropertyBinding checks its type.
            this.savePropertyBinding();
        }

        private void savePropertyBinding()
        {
            if (!(value is BindingSourceDescription))
            {
                return;
            }

            // If the property has no binding now, converter and parameter stay null and the
            // binding is later rebuilt without a converter.
            var binding = BindingOperations.GetBinding(this.target, this.target.GetDependencyProperty(this.propertyName));

            if (binding != null)
            {
                this.converter = binding.Converter;

                this.converterParameter = binding.ConverterParameter;
            }
        }

        protected override void DoUndo()
        {
            // Resource items are checked first; a value that is neither type leaves the property
            // unchanged.
            if (this.value is IDesignerResourceItem)
            {
                this.Undo((IDesignerResourceItem)this.value);
                return;
            }

            if (this.value is BindingSourceDescription)
            {
                this.UndoBindings((BindingSourceDescription)this.value);
            }
        }

        protected override IUndoUnit CreateRedoUnit()
        {
            return new UndoTextId(this.target, this.propertyName, this.textIdService);
        }

        private void Undo(IDesignerResourceItem designerResourceItem)
        {
            // Dynamics on the property are removed before its text source is replaced.
            this.removeDynamics();

            // The service is fetched from the container here, not taken from the instance passed
            // to the constructor.
            ITextIdService trackingService = ServiceContainerCF.GetService<ITextIdService>();

            IDesignerResourceItem newItem;

            // A text id item is restored by switching the property back to that text id. Any other
            // resource item is restored as a fixed value from CurrentValue, which requires it to
            // also be an IResourceItem.
            if (designerResourceItem is ITextIDDesignerResourceItem)
            {
                newItem = trackingService.ChangeToTextID(
                    ((ITextIDDesignerResourceItem)designerResourceItem).TextID,
                    designerResourceItem.DesignerName,
                    designerResourceItem.ObjectName,
                    this.propertyName);
            }
            else
            {
                newItem = trackingService.ChangeFromTextID(
                    designerResourceItem.DesignerName,
                    designerResourceItem.ObjectName,
                    this.propertyName,
                    ((IResourceItem)designerResourceItem).CurrentValue);
            }

            // Binding the returned item to the target makes the element show the restored text.
            MultiLanguagePropertyBinder binder = new MultiLanguagePropertyBinder();
            binder.Bind(this.target, newItem);
        }


        private void UndoBindings(BindingSourceDescription bindingSourceDescription)
        {
            var bindingTarget = new BindingTargetDescription(this.target, this.propertyName);
            var binding = new BindingDescription(bindingSourceDescription, bindingTarget);

            // The design-time factory picks the binder for this target, and the converter and
            // parameter saved at construction are re-applied with the rebuilt binding.
            PropertyBinder propertyBinder = DesignTimePropertyBinderFactory.GetPropertyBinder(this.target);

            propertyBinder.Bind(binding, this.converter, this.converterParameter);
        }

        private void removeDynamics()
        {
            // Without dynamics on the property there is nothing to remove.
            if (!TextIdDynamicsHelper.HasDynamics(this.target, this.propertyName))
            {
                return;
            }

            TextIdDynamicsHelper textIdDynamicsHelper = new TextIdDynamicsHelper(this.target, this.propertyName, ServiceContainerCF.GetService<IGlobalSelectionService>());

            ((ITextIdDynamicsHelper)textIdDynamicsHelper).RemoveDynamicsFromTarget();
        }

        private readonly FrameworkElement target;

        private readonly string propertyName;

        private readonly object value;

        private readonly ITextIdService textIdService;

        /// <summary>
        /// Set only for binding-based values, and only when a binding existed at construction.
        /// </summary>
        private IValueConverter converter;

        private object converterParameter;
    }
}
