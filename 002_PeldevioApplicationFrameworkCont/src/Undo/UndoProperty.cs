using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Controls.PropertyGrid;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;


namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// Undo unit for changes to developer-designable properties on framework elements.
    /// </summary>
    public partial class UndoProperty : UndoMergableFrameworkElement
    {
        /// <summary>
        ///   Name of the associated property.
        /// </summary>
        private readonly string m_PropertyName;

        /// <summary>
        ///   Keeps track of stored bindings by element name.
        /// </summary>
        private readonly Dictionary<string, Binding> m_Bindings;

        /// <summary>
        ///   Stores the old binding and value(s) of the framework element.
        /// </summary>
        private readonly List<UndoPropertyValue> m_UndoPropertyValues;

        /// <summary>
        /// Creates an instance of the class for a single framework element.
        /// </summary>
        /// <param name="designerHost"> Current designed host. </param>
        /// <param name="frameworkElement"> Framework element this undo unit represents. </param>
        /// <param name="propertyName"> Name of the property to undo. </param>
        public UndoProperty(FrameworkElement frameworkElement, string propertyName, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
            : this(new List<FrameworkElement> { frameworkElement }, propertyName, designerHost, "Undo '" + propertyName)
        {
        }

        /// <summary>
        /// Creates an instance of the class for one ore more framework elements.
        /// </summary>
        /// <param name="designerHost"> Current designer host.</param>
        /// <param name="frameworkElements"> Framework elements this undo unit represents. </param>
        /// <param name="propertyName"> Name of the framework elements property to undo. </param>
        public UndoProperty(IList<FrameworkElement> frameworkElements, string propertyName, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
            : this(frameworkElements, propertyName, designerHost, "Undo '" + propertyName)
        {
        }

        /// <summary>
        /// Creates an instance of the class for one or more framework elements.
        /// </summary>
        /// <param name="frameworkElements">Framework elements this undo unit represents.</param>
        /// <param name="propertyName">Name of the framework elements' property.</param>
        /// <param name="designerHost">Current designer host.</param>
        /// <param name="description">Description of the undo.</param>
        public UndoProperty(IList<FrameworkElement> frameworkElements, string propertyName, Core.Component.Api.Design.IPeldevioDesignerHost designerHost,
                            string description)
            : base(description, frameworkElements, designerHost)
        {
            m_PropertyName = propertyName;
            m_Bindings = new Dictionary<string, Binding>();
            m_UndoPropertyValues = new List<UndoPropertyValue>();
            CollectUndoPropertyValues();
        }

        /// <summary>
        /// Property values which are stored to allow undo.
        /// </summary>
        public List<UndoPropertyValue> UndoPropertyValues
        {
            get { return m_UndoPropertyValues; }
        }

        private void CollectUndoPropertyValues()
        {
            // The property is resolved once through Element, so every element in Elements is
            // assumed to share the dependency property of that first element; when it is null,
            // values are still read through descriptors but bindings are never considered.
            DependencyProperty dependencyProperty = Element.GetDependencyProperty(m_PropertyName);

            foreach (FrameworkElement frameworkElement in Elements)
            {
                // Multi-language bindings are treated like plain values and captured by
                // descriptor; any other binding is stored whole so it can be re-applied instead of
                // its current value.
                if (!HasNonMultiLanguageBinding(frameworkElement, dependencyProperty))
                {
                    PropertyDescriptorCollection properties = GetWPFPropertyDescriptors(frameworkElement);
                    // Failures reading a descriptor are swallowed, so that element gets no entry
                    // and the value list can be shorter than the element count.
                    try
                    {
                        PropertyDescriptor descriptor = properties[m_PropertyName];
                        if (descriptor != null)
                        {
                            // Without a dependency property the source is Unknown, which makes
                            // undo reset the property rather than set the captured value.
                            var baseValueSource = dependencyProperty == null
                                ? BaseValueSource.Unknown
                                : DependencyPropertyHelper.GetValueSource(frameworkElement, dependencyProperty).BaseValueSource;
                            m_UndoPropertyValues.Add(new UndoPropertyValue(descriptor.GetValue(frameworkElement), baseValueSource));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    StoreBinding(frameworkElement, dependencyProperty);
                }
            }
        }

        private void StoreBinding(UIElement frameworkElement, DependencyProperty dependencyProperty)
        {
            var binding = BindingOperations.GetBinding(frameworkElement, dependencyProperty);
            // Bindings are keyed by element Name; two elements with the same name throw on Add,
            // and the stored binding may be null if none is found.
            m_Bindings.Add(((FrameworkElement)frameworkElement).Name, binding);
        }

        private void RestoreBinding(FrameworkElement frameworkElement, Binding binding)
        {
            string converterKeyName = null;
            var dependencyProperty = frameworkElement.GetDependencyProperty(m_PropertyName);

            // The converter key is removed and then re-added with the binding's converter, so the
            // resource entry always matches the restored binding's converter.
            if (binding.Converter != null)
            {
                // remove the pseudo property that stores the converter
                converterKeyName = DependencyObjectPropertyBinder.GetConverterKeyName(dependencyProperty, null);
                frameworkElement.Resources.Remove(converterKeyName);
            }

            if (converterKeyName != null)
            {
                // converter restored -> restore it in resources of framework element
                frameworkElement.Resources.Add(converterKeyName, binding.Converter);
            }

            // Setting the binding last ensures the converter resource already exists when the
            // binding is applied.
            frameworkElement.SetBinding(dependencyProperty, binding);
        }

        /// <summary>
        /// The element's properties as WPF describes them: every dependency property, set or not,
        /// besides the CLR properties.
        /// </summary>
        private static PropertyDescriptorCollection GetWPFPropertyDescriptors(FrameworkElement frameworkElement)
        {
            return TypeDescriptor.GetProperties(frameworkElement, new Attribute[] { new PropertyFilterAttribute(PropertyFilterOptions.All) });
        }

        /// <summary>
        /// Determines if the <see cref="FrameworkElement"/> has a binding on the property that is not a multi language binding
        /// </summary>
        /// <param name="frameworkElement">the framework element to be checked</param>
        /// <param name="dependencyProperty">the depency property the binding is expected</param>
        static private bool HasNonMultiLanguageBinding(UIElement frameworkElement, DependencyProperty dependencyProperty)
        {
            if (dependencyProperty == null)
                return false;

            var bindingExpression = BindingOperations.GetBindingExpression(frameworkElement, dependencyProperty);
            if (bindingExpression == null)
                return false;

            // Only bindings that are not multi-language count; no dependency property or no
            // binding expression both mean false.
            return !bindingExpression.ParentBinding.IsMultiLanguageBinding();
        }

        private void UndoPropertyValuesAndBindings()
        {
            // Values are consumed in element order, skipping elements restored from a binding,
            // which relies on values having been captured in that same order.
            int propertyValueIndex = 0;

            foreach (FrameworkElement frameworkElement in Elements)
            {
                if (frameworkElement != null && m_Bindings.ContainsKey(frameworkElement.Name))
                {
                    RestoreBinding(frameworkElement, m_Bindings[frameworkElement.Name]);
                    continue;
                }

                // unbind value
                PropertyDescriptorCollection properties = GetWPFPropertyDescriptors(frameworkElement);

                try
                {
                    // The current binding or converter resource is cleared before the value is
                    // written, otherwise the binding would keep overriding the restored value.
                    ClearConverterResource(frameworkElement, propertyValueIndex);

                    PropertyDescriptor descriptor = properties[m_PropertyName];
                    // Default or Unknown sources were never set locally, so resetting returns the
                    // element to its default instead of pinning the old value as local.
                    if (ShouldResetPropertyValue(UndoPropertyValues[propertyValueIndex].BaseValueSource))
                    {
                        descriptor.ResetValue(frameworkElement);
                    }
                    else
                    {
                        descriptor.SetValue(frameworkElement, UndoPropertyValues[propertyValueIndex].Value);
                    }
                }
                catch (Exception)
                {

                }
                // The index advances even when the write failed, keeping later elements aligned
                // with their captured values.
                ++propertyValueIndex;
            }
        }

        private bool ShouldResetPropertyValue(BaseValueSource baseValueSource)
        {
            return baseValueSource == BaseValueSource.Unknown ||
                   baseValueSource == BaseValueSource.Default;
        }

        private void ClearConverterResource(FrameworkElement frameworkElement, int propertyValueIndex)
        {
            var dependencyProperty = frameworkElement.GetDependencyProperty(m_PropertyName);
            if (dependencyProperty == null)
                return;

            var binding = BindingOperations.GetBinding(frameworkElement, dependencyProperty);
            if (binding == null)
                return;

            if (binding.Converter != null)
            {
                frameworkElement.Resources.Remove(DependencyObjectPropertyBinder.GetConverterKeyName(dependencyProperty, null));
            }
            else
            {
                var bindingExpression = BindingOperations.GetBindingExpression(frameworkElement, dependencyProperty);
                if (bindingExpression != null)
                {
                    // A binding to a designer resource item keeps the binding and writes the old
                    // value into the resource instead, returning before ClearValue.
                    var resourceItem = bindingExpression.ParentBinding.Source as IDesignerResourceItem;
                    if (resourceItem != null)
                    {
                        resourceItem.CurrentValue = UndoPropertyValues[propertyValueIndex].Value;
                        return;
                    }
                }
            }

            // Reached for a converter binding or a plain binding; either way the local binding is
            // removed so the descriptor write can take effect.
            frameworkElement.ClearValue(dependencyProperty);
        }

        /// <summary>
        ///   undo the property change
        /// </summary>
        protected override void Undo()
        {
            // Values are restored before base.Undo, which is where the redo unit is expected to
            // capture the pre-undo state.
            UndoPropertyValuesAndBindings();
            base.Undo();
        }

        /// <summary>
        ///   create the undo unit used for property redo
        /// </summary>
        protected override void RegisterRedoInfo()
        {
            // The redo unit reads the current values at construction time, so it must be built
            // before values are changed back.
            UndoProperty redoUndoProperty = new UndoProperty(Elements, m_PropertyName, DesignerHost, UndoDescription);
            redoUndoProperty.Register();
        }

        /// <summary>
        /// 	Merge with another undo-unit.
        /// </summary>
        /// <param name="previousUndoUnit">Undo-unit of same type, that the current unit should merge with.</param>
        /// <returns>True if setting this property for all elements was merged, false if not.</returns>
        protected override bool Merge(IUndoUnit previousUndoUnit)
        {
            if (previousUndoUnit is not UndoProperty undoProperty)
            {
                return false;
            }

            bool success = base.Merge(previousUndoUnit);
            if (!success)
            {
                return false;
            }

            // Values are appended to the previous unit after its own, so its element list order
            // from base.Merge must match this append order.
            foreach (UndoPropertyValue undoPropertyValue in this.UndoPropertyValues)
            {
                undoProperty.UndoPropertyValues.Add(undoPropertyValue);
            }

            foreach (var elementBinding in m_Bindings)
            {
                // The earlier unit's binding wins for an element already present, keeping the
                // oldest state for the merged step.
                if (!undoProperty.m_Bindings.ContainsKey(elementBinding.Key))
                {
                    undoProperty.m_Bindings.Add(elementBinding.Key, elementBinding.Value);
                }
            }

            return true;
        }

        protected override bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
        {
            if (base.ShouldBeAddedToUndoStack(previousUndoUnit))
                return true;

            // Reaching this point assumes base accepted the previous unit as the same kind, so the
            // cast is expected to succeed.
            UndoProperty oldUndoProperty = (UndoProperty)previousUndoUnit;

            if (m_PropertyName != oldUndoProperty.m_PropertyName)
                return true;

            // A unit that captured nothing has no change to undo and is dropped.
            if (UndoPropertyValues.Count == 0 && m_Bindings.Count == 0)
                return false;

            UndoProperty undoProperty = (UndoProperty)previousUndoUnit;

            if (UndoPropertyValues.Count != undoProperty.UndoPropertyValues.Count)
                return true;

            for (int i = 0; i < UndoPropertyValues.Count; ++i)
            {
                // This compares object references, so boxed values equal in content but distinct
                // instances count as a change.
                if (UndoPropertyValues[i].Value != undoProperty.UndoPropertyValues[i].Value)
                    return true;
            }

            foreach (var elementBinding in m_Bindings)
            {
                if (!undoProperty.m_Bindings.TryGetValue(elementBinding.Key, out Binding oldElementBinding))
                    return true;
                // Bindings are also compared by reference; a fresh but identical binding counts as
                // a change.
                if (elementBinding.Value != oldElementBinding)
                    return true;
            }

            return false;
        }
    }
}
