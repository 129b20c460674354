/*
 * Binds a dependency property through a TimeSpanSecondsConverter, which is created lazily on first
 * access to Converter and holds the binder's default value. Clone seeds the copy's converter
 * default from the target element's current property value, converted to the property type. The
 * public DefaultValue lets callers read that default, converted the same way, or replace it
 * directly.
 */
using System;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	public class TimeSpanSecondsDynamicBinder : DynamicsBinder
	{
		#region Construction

		public TimeSpanSecondsDynamicBinder()
		{
		}

		public TimeSpanSecondsDynamicBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
			: base(frameworkElement, dependencyProperty)
		{
		}

		#endregion

		#region DynamicsBinder members

		protected override Type ConverterType
		{
			get
			{
				return typeof(TimeSpanSecondsConverter);
			}
		}

		protected override IValueConverter Converter
		{
			get
			{
				if (m_Converter == null)
				{
					Converter = new TimeSpanSecondsConverter();
				}
				return base.Converter;
			}
		}


		private TimeSpanSecondsConverter TimeSpanSecondsConverter
		{
			get { return Converter as TimeSpanSecondsConverter; }
		}

		public override T Clone<T>(FrameworkElement target)
		{
			TimeSpanSecondsDynamicBinder dynamicsBinder = base.Clone<T>(target) as TimeSpanSecondsDynamicBinder;
			// If the base clone is not of this binder type, the method returns null.
			if (dynamicsBinder == null)
				return null;

			if (dynamicsBinder.TimeSpanSecondsConverter != null)
			{
				// Updates the clone's converter from the value the target currently holds.
				dynamicsBinder.TimeSpanSecondsConverter.DefaultValue = CreateDefaultValue(target);
			}
			return dynamicsBinder as T;
		}

		public object DefaultValue
		{
			get
			{
				// Unlike RawDynamicsBinder, a null default is converted as is, with no fallback to
				// the element's current property value.
				return Converter.Convert(TimeSpanSecondsConverter.DefaultValue, DependencyProperty.PropertyType, null, null);
			}
			set
			{
				if (TimeSpanSecondsConverter != null)
				{
					// The setter stores the value unconverted; conversion happens only when it is
					// read back.
					TimeSpanSecondsConverter.DefaultValue = value;
				}
			}
		}


		private object CreateDefaultValue(FrameworkElement target)
		{
			// The target's value is converted with this binder's converter and property, not the
			// clone's.
			return Converter.Convert(target.GetValue(DependencyProperty), DependencyProperty.PropertyType, null, null);
		}

		#endregion
	}
}
