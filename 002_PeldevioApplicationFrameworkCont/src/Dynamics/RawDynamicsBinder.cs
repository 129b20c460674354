/*
 * Binds one dependency property of a framework element through a lazily created RawConverter,
 * which also holds the binder's default value. Clone seeds the copy's converter from the target
 * element's property at clone time. DefaultValue reads the converter's default and falls back to
 * the bound object's live property value when none is stored. In both cases the result is passed
 * through the converter to the property's type.
 */
using System;
using Peldevio.ApplicationFramework.Common.Dynamics;
using System.Windows;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	public class RawDynamicsBinder : DynamicsBinder
	{
		#region Construction

		public RawDynamicsBinder()
		{
		}

		public RawDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
			: base(frameworkElement, dependencyProperty)
		{
		}

		#endregion

		#region DynamicsBinder members

		protected override Type ConverterType
		{
			get
			{
				return typeof(RawConverter);
			}
		}

		protected override IValueConverter Converter
		{
			get
			{
				if (m_Converter == null)
				{
					RawConverter rawConverter = new RawConverter();
					// The converter is assigned through the inherited Converter setter and then
					// returned via base.Converter, so the base class keeps it.
					Converter = rawConverter;
				}
				return base.Converter;
			}
		}


		private RawConverter RawConverter
		{
			get { return Converter as RawConverter; }
		}

		public override T Clone<T>(FrameworkElement target)
		{
			RawDynamicsBinder rawDynamicsBinder = base.Clone<T>(target) as RawDynamicsBinder;

			// If the base clone is of another binder type, the result is null rather than a
			// wrongly typed object.
			if (rawDynamicsBinder == null)
				return null;

			// The default is written to the clone's converter, using the
			// target's current property value.
			if (rawDynamicsBinder.RawConverter != null)
			{
				rawDynamicsBinder.RawConverter.DefaultValue = CreateDefaultValue(target);
			}
			return rawDynamicsBinder as T;
		}


		protected override object DefaultValue
		{
			get
			{
				var defaultValue = RawConverter.DefaultValue;
				// With no stored default, for example on a binder that was never cloned, the
				// current value of the bound object is used instead.
				if (defaultValue == null)
					defaultValue = DependencyObject.GetValue(DependencyProperty);
				return Converter.Convert(defaultValue, DependencyProperty.PropertyType, null, null);
			}
		}

		private object CreateDefaultValue(FrameworkElement target)
		{
			// This uses this binder's converter and dependency property, not the clone's, to
			// convert the target's value.
			return Converter.Convert(target.GetValue(DependencyProperty), DependencyProperty.PropertyType, null, null);
		}

		#endregion
	}
}
