/*
 * Manages text-id dynamics (a TextIdDynamicsBinder backed by a TextIdConverter) for one dependency
 * property, either on a target object or on a string interval of that target. The target is chosen
 * when the property name contains GetStringInterval(n). Each constructor first fixes
 * dependencyObject and dependencyProperty, then builds the shared Binder and seeds designTimeValue
 * from an existing TextIdConverter binding. Applying dynamics writes the default text into Binder
 * and applies clones of it to the target or the current selection. Removing dynamics clears the
 * design-time value and clears freshly built binders, then re-adds the interval converter
 * resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;
using Core.Controls.Api.Bindings.DataSources;
using Math = System.Math;
using Core.Api.Utilities;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    public class TextIdDynamicsHelper : ITextIdDynamicsHelper
    {
        private IDesignTimeValueDynamicsHelper designTimeValueDynamicsHelper;
        /// <summary>
        /// Stays null until GetDefaultValue finds a TextIdConverter on the existing binding;
        /// becomes empty after any removal.
        /// </summary>
        private string designTimeValue;
        private DependencyProperty dependencyProperty;
        private DependencyObject dependencyObject;
        /// <summary>
        /// Built once per helper for the resolved object and property. Its settings are the
        /// template that set operations clone onto every element.
        /// </summary>
        private TextIdDynamicsBinder Binder;
        private IGlobalSelectionService globalSelectionService;
        private ILazy<IPropertyBinderFactory> propertyBinderFactory;

        /// <summary>
        /// Resolves the target and property from a name and takes the binder factory lazily from
        /// the service container, so the factory is not created until first used.
        /// </summary>
        public TextIdDynamicsHelper(DependencyObject target, string propertyName, IGlobalSelectionService globalSelectionService)
            : this(target, 
            propertyName, 
            globalSelectionService, 
            new DesignTimeValueDynamicsHelper(), 
            ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>())
        {
        }

        public TextIdDynamicsHelper(DependencyObject target, string propertyName, IGlobalSelectionService globalSelectionService,
            IDesignTimeValueDynamicsHelper designTimeValueDynamicsHelper, ILazy<IPropertyBinderFactory> propertyBinderFactory)
        {
            Assert.IsNotNull(target, "target");
            Assert.IsNotNullOrEmpty(propertyName, "propertyName");

            // This call must come first: SetDynamicsServiceValues builds Binder and reads the
            // current binding from the fields set here.
            SetDependencyPropertyValues(target, propertyName);
            SetDynamicsServiceValues(globalSelectionService, designTimeValueDynamicsHelper, propertyBinderFactory);
        }

        /// <summary>
        /// Uses the property as given, with no interval lookup, and takes the selection service
        /// from the container.
        /// </summary>
        public TextIdDynamicsHelper(DependencyObject target, DependencyProperty property)
            : this(target, 
            property, 
            ServiceContainerCF.GetService<IGlobalSelectionService>(), 
            new DesignTimeValueDynamicsHelper(), 
            ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>())
        {
        }

        public TextIdDynamicsHelper(DependencyObject target, DependencyProperty property, IGlobalSelectionService globalSelectionService,
            IDesignTimeValueDynamicsHelper designTimeValueDynamicsHelper, ILazy<IPropertyBinderFactory> propertyBinderFactory)
        {
            Assert.IsNotNull(target, "target");
            Assert.IsNotNull(property, "property");

            this.dependencyObject = target;
            this.dependencyProperty = property;
            SetDynamicsServiceValues(globalSelectionService, designTimeValueDynamicsHelper, propertyBinderFactory);
        }

        private void SetDynamicsServiceValues(IGlobalSelectionService globalSelectionService, IDesignTimeValueDynamicsHelper designTimeValueDynamicsHelper,
            ILazy<IPropertyBinderFactory> propertyBinderFactory)
        {
            Assert.IsNotNull(globalSelectionService, "globalSelectionService");
            // Binder is created before GetDefaultValue, and both rely on dependencyObject and
            // dependencyProperty already being set by the caller.
            this.Binder = CreateDynamicsBinder<TextIdDynamicsBinder>(dependencyObject, this.dependencyProperty);
            this.designTimeValueDynamicsHelper = designTimeValueDynamicsHelper;
            this.globalSelectionService = globalSelectionService;
            GetDefaultValue();
            this.propertyBinderFactory = propertyBinderFactory;
            Assert.IsNotNull(this.propertyBinderFactory, "propertyBinderFactory");
        }

        /// <summary>
        /// Reading or writing this changes Binder.Source, so a source set here is carried into the
        /// clones made by the next set operation.
        /// </summary>
        protected virtual BindingSourceDescription BindingSource
        {
            get
            {
                return Binder.Source;
            }

            set
            {
                Binder.Source = value;
            }
        }

        protected virtual string DesignTimeValue
        {
            get
            {
                return designTimeValue;
            }
        }

        /// <summary>
        /// A name such as "GetStringInterval(2)" redirects the check to interval 2 of the object
        /// and its Interval.ValuePropertyName property. The result is true only when that
        /// property's binding uses a TextIdConverter.
        /// </summary>
        public static bool HasDynamics(DependencyObject dependencyObject, string propertyName)
        {
            Assert.IsNotNull(dependencyObject, CoreControlsString.DependencyObjectArgument);
            int index = GetStringIntervalIndex(propertyName);

            if (index >= 0)
            {
                dependencyObject = GetInterval(dependencyObject, index);
                propertyName = Interval.ValuePropertyName;
            }

            DependencyProperty dependencyProp = dependencyObject.GetDependencyProperty(propertyName);
            
            return GetTextIdConverter(dependencyObject, dependencyProp) != null;
        }

        /// <summary>
        /// Selected components that are not DependencyObjects are skipped later in
        /// CreateDynamicsBinders.
        /// </summary>
        protected virtual void SetDynamicsOnSelectedElements(string defaultText)
        {
            SetDynamicsOnElements(globalSelectionService.GetSelectedComponents(), defaultText);
        }

        protected virtual void SetDynamicsOnTarget(string defaultText)
        {
            SetDynamicsOnElements(new List<DependencyObject> { dependencyObject }, defaultText);
        }

        protected virtual void RemoveDynamicsFromSelectedElements()
        {
            RemoveDynamicsFromElements(globalSelectionService.GetSelectedComponents());
        }

        protected virtual void RemoveDynamicsFromTarget()
        {
            RemoveDynamicsFromElements(new List<DependencyObject> { dependencyObject });
        }

        protected virtual void ClearExpression()
        {
            // Changes only the shared Binder; no element is updated until a later set operation
            // applies clones of it.
            Binder.ExpressionName = string.Empty;
        }

        /// <summary>
        /// Runs only when the helper's property is the one named by Interaction.TextIdProp on its
        /// object. For each interval of the element's mapper, it registers a TextIdConverter under
        /// the converter key of that interval's value property. Intervals for which
        /// HasValueProperty is true are skipped.
        /// </summary>
        protected virtual void AddConverterToResources()
        {
            string key;

            if (this.dependencyProperty != this.dependencyObject.GetDependencyProperty(Interaction.TextIdProp.Name))
            {
                return;
            }

            FrameworkElement frameworkElement = Binder.FrameworkElement;
            StringIntervalMapper stringIntervalMapper = StringIntervalHelper.GetStringIntervalMapper(frameworkElement);

            if (stringIntervalMapper == null)
            {
                return;
            }

            foreach (var sinterval in stringIntervalMapper.Intervals)
            {
                if (HasValueProperty(sinterval, Interval<string>.ValueProperty))
                {
                    continue;
                }

                key = DependencyObjectPropertyBinder.GetConverterKeyName(Interval<string>.ValueProperty, sinterval);

                // Checking the key first means repeated removals add each converter key only once.
                if (!frameworkElement.Resources.Contains(key))
                {
                    frameworkElement.Resources.Add(key, new TextIdConverter());
                }
            }
        }

        private static Binding GetBinding(DependencyObject obj, DependencyProperty property)
        {
            Assert.IsNotNull(obj, "obj");
            Assert.IsNotNull(property, "property");

            return BindingOperations.GetBinding(obj, property);
        }

        /// <summary>
        /// Returns null when there is no binding, no converter, or a converter of another type.
        /// </summary>
        private static TextIdConverter GetTextIdConverter(DependencyObject obj, DependencyProperty property)
        {
            Binding binding = GetBinding(obj, property);

            if (binding == null || binding.Converter == null)
            {
                return null;
            }

            TextIdConverter textIdConverter = binding.Converter as TextIdConverter;
            
            return textIdConverter;
        }

        /// <summary>
        /// Returns true only when the property binder reports a NullBindingSourceDescription for
        /// the property. It returns false when the factory returns no IPropertyBinderWpf. The first
        /// call here resolves the lazy factory.
        /// </summary>
        private bool HasValueProperty(DependencyObject dependencyObject, DependencyProperty dependencyProperty)
        {
            IPropertyBinderWpf propertyBinder = this.propertyBinderFactory.Value.GetPropertyBinder(dependencyObject) as IPropertyBinderWpf;

            if (propertyBinder == null)
            {
                return false;
            }

            return propertyBinder.GetBindingSourceDescription(dependencyObject, dependencyProperty) is NullBindingSourceDescription;
        }

        private void SetDynamicsOnElements(ICollection selectedElements, string defaultText)
        {
            // The default text goes into Binder before cloning, so the clones below are taken from
            // the updated Binder.
            designTimeValueDynamicsHelper.SetDesignTimeValue<TextIdConverter>(Binder, defaultText);
            DynamicsBinder.Apply<TextIdDynamicsBinder>(CreateDynamicsBinders<TextIdDynamicsBinder>(selectedElements, true));
        }

        private void RemoveDynamicsFromElements(ICollection selectedElements)
        {
            ClearDesignTimeValue();
            // Removal uses new binders built with false instead of clones of Binder, so no source
            // or expression settings are passed on. Converter resources are restored only after
            // the clear.
            DynamicsBinder.Clear<TextIdDynamicsBinder>(CreateDynamicsBinders<TextIdDynamicsBinder>(selectedElements, false));
            AddConverterToResources();
        }

        /// <summary>
        /// The list can be shorter than the input, because non-DependencyObject entries and null
        /// binders are dropped.
        /// </summary>
        private List<T> CreateDynamicsBinders<T>(ICollection selectedElements, bool useDefaults) where T : DynamicsBinder, new()
        {
            var binders = new List<T>(selectedElements.Count);

            foreach (var selectedElement in selectedElements)
            {
                DependencyObject dependencyObject = selectedElement as DependencyObject;

                if (dependencyObject == null)
                {
                    continue;
                }

                // true clones Binder's settings onto the element; false builds a plain binder for
                // the helper's own dependencyProperty on that element.
                T dynamicsBinder = useDefaults? Binder.Clone<T>(dependencyObject) : CreateDynamicsBinder<T>(dependencyObject, dependencyProperty);

                if (dynamicsBinder != null)
                {
                    binders.Add(dynamicsBinder);
                }
            }

            return binders;
        }

        /// <summary>
        /// When the binding has no TextIdConverter, designTimeValue is left as it was; it is not
        /// reset.
        /// </summary>
        private void GetDefaultValue()
        {
            Binding binding = GetBinding(dependencyObject, this.dependencyProperty);

            if (binding == null || binding.Converter == null)
            {
                return;
            }

            TextIdConverter converter = binding.Converter as TextIdConverter;
            if (converter == null)
            {
                return;
            }

            this.designTimeValue = converter.DefaultValue.ToString();
        }

        private void ClearDesignTimeValue()
        {
            designTimeValue = string.Empty;
        }

        /// <summary>
        /// Always constructs a TextIdDynamicsBinder whatever T is; if T is not compatible, the as
        /// cast gives null, which CreateDynamicsBinders drops.
        /// </summary>
        private T CreateDynamicsBinder<T>(DependencyObject dependencyObject, DependencyProperty dependencyProperty) where T : DynamicsBinder
        {
            return new TextIdDynamicsBinder(dependencyObject, dependencyProperty) as T;
        }

        /// <summary>
        /// Example: "Text" gives index -1, so the Text property of target is used.
        /// "GetStringInterval(3)" selects interval 3 of target and its TextId property instead.
        /// </summary>
        private void SetDependencyPropertyValues(DependencyObject target, string propertyName)
        {
            int index = GetStringIntervalIndex(propertyName);

            if (index < 0)
            {
                this.dependencyObject = target;
                this.dependencyProperty = this.dependencyObject.GetDependencyProperty(propertyName);
                return;
            }

            this.dependencyObject = GetInterval(target, index);
            this.dependencyProperty = this.dependencyObject.GetDependencyProperty(Interaction.TextIdProp.Name);
        }

        /// <summary>
        /// The index is used directly on the mapper's interval list, so it must fall within that
        /// list.
        /// </summary>
        private static DependencyObject GetInterval(DependencyObject target, int index)
        {
            StringIntervalMapper stringIntervalMapper = StringIntervalHelper.GetStringIntervalMapper(target);

            StringInterval interval = stringIntervalMapper.Intervals[index];
            
            return interval;
        }

        /// <summary>
        /// Example: "GetStringInterval(12)" returns 12. The match is not anchored, so the pattern
        /// may also sit inside a longer name. Text without the pattern returns -1.
        /// </summary>
        private static int GetStringIntervalIndex(string text)
        {
            Match m = GetStringIntervalMatch(text);

            if (!m.Success)
            {
                return -1;
            }

            return Convert.ToInt16(m.Groups["index"].Value);
        }

        private static Match GetStringIntervalMatch(string text)
        {
            // A new Regex is built on every call.
            return new Regex(@"GetStringInterval\((?<index>\d*)\)").Match(text);
        }

        #region ITextIdDynamicsHelper implementation

        /// <summary>
        /// Each explicit member forwards to a protected virtual one, so a subclass override also
        /// changes the behaviour seen through ITextIdDynamicsHelper.
        /// </summary>
        string ITextIdDynamicsHelper.DesignTimeValue
        {
            get { return this.DesignTimeValue; }
        }

        void ITextIdDynamicsHelper.SetDynamicsOnSelectedElements(string defaultText)
        {
            this.SetDynamicsOnSelectedElements(defaultText);
        }

        void ITextIdDynamicsHelper.SetDynamicsOnTarget(string defaultText)
        {
            this.SetDynamicsOnTarget(defaultText);
        }

        void ITextIdDynamicsHelper.RemoveDynamicsFromSelectedElements()
        {
            this.RemoveDynamicsFromSelectedElements();
        }

        void ITextIdDynamicsHelper.RemoveDynamicsFromTarget()
        {
            this.RemoveDynamicsFromTarget();
        }

        BindingSourceDescription ITextIdDynamicsHelper.BindingSource
        {
            get
            {
                return this.BindingSource;
            }
            set
            {
                this.BindingSource = value;
            }
        }

        void ITextIdDynamicsHelper.ClearExpression()
        {
            this.ClearExpression();
        }

        void ITextIdDynamicsHelper.AddConverterToResources()
        {
            this.AddConverterToResources();
        }

        #endregion
    }
}
