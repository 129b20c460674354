/*
 * Binds a dependency property of a target object to a binding source through a TextIdConverter,
 * which is created on first read of Converter. Binding goes through
 * DesignTimePropertyBinderFactory, while clearing goes through PropertyBinderFactory.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Core.Controls.Api.Bindings.DataSources;

using Peldevio.ApplicationFramework.Common.Dynamics;

#pragma warning disable SA1652 // Enable XML documentation output
#pragma warning disable SA1600 // Elements should be documented

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    public class TextIdDynamicsBinder : DynamicsBinder
    {
        public TextIdDynamicsBinder()
        {
        }

        public TextIdDynamicsBinder(DependencyObject dependencyObject, DependencyProperty dependencyProperty) : base(dependencyObject, dependencyProperty)
        {
        }

        /// <summary>
        /// The given source is stored so that a later Bind call pairs it with the target.
        /// </summary>
        public TextIdDynamicsBinder(DependencyObject dependencyObject, DependencyProperty dependencyProperty, BindingSourceDescription bindingSource) : base(dependencyObject, dependencyProperty)
        {
            Source = bindingSource;
        }


        protected override Type ConverterType => typeof(TextIdConverter);

        protected override IValueConverter Converter
        {
            get
            {
                // A TextIdConverter is built only when none is stored yet. It is assigned through
                // the inherited setter and then read back from the base getter.
                if (m_Converter == null)
                {
                    TextIdConverter converter = new TextIdConverter();
                    Converter = converter;
                }

                return base.Converter;
            }
        }

        protected override void Bind()
        {
            // Pairs Source with Target and passes this binder's converter along, so bound values
            // go through it.
            Peldevio.ApplicationFramework.Controls.Bindings.DesignTimePropertyBinderFactory.GetPropertyBinder(Target.Target).Bind(new BindingDescription(Source, Target), Converter);
        }

        protected override void ClearBinding()
        {
            PropertyBinderFactory.GetPropertyBinder(Target.Target).ClearBinding(Target.Target, Target.PropertyName, false);
        }
    }
}
