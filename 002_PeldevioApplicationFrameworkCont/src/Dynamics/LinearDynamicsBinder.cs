/*
 * Binds a dependency property of an element to the zoom level through a linear converter that
 * spans the configured minimum to maximum zoom. Setting the element fetches a layout adapter,
 * which reads the property's current value as the converter's output and writes it back when the
 * default is restored. The adapter is only assigned in the element setter, so that setter must run
 * before the converter is first read.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Layout;
using Peldevio.ApplicationFramework.Interfaces;
using LinearConverter = Peldevio.ApplicationFramework.Common.Dynamics.LinearConverter;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
   public class LinearDynamicsBinder : DynamicsBinder
   {
      protected ILayoutObjectAdapter m_LayoutObjectAdapter;

      public LinearDynamicsBinder()
         : base()
      {
      }

      public LinearDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
         : base(frameworkElement, dependencyProperty)
      {
      }

      public override FrameworkElement FrameworkElement
      {
         set
         {
            base.FrameworkElement = value;
            m_LayoutObjectAdapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(FrameworkElement);
         }
      }

      protected override Type ConverterType => typeof(LinearConverter);

      public ILinearConverter LinearConverter => Converter as ILinearConverter;

      protected override IValueConverter Converter
      {
         get
         {
            // Built once, on first access, from the property value at that moment.
            if (m_Converter == null)
            {
               LinearConverter converter = new LinearConverter
               {
                  EndDataValue = Config.Instance.ZoomMax,
                  StartPropertyValue = GetStartPropertyValue(FrameworkElement)
               };
               // Both ends start at the current value, so a value of 12 maps every zoom to 12
               // until the end is changed.
               converter.EndPropertyValue = converter.StartPropertyValue;
               converter.StartDataValue = Config.Instance.ZoomMin;
               Converter = converter;
            }
            return base.Converter;
         }
      }

      protected override object DefaultValue => LinearConverter.StartPropertyValue;

      protected override void RestoreDefaultValue()
      {
         // The default is the converter's start value, read back as a double.
         m_LayoutObjectAdapter.SetValue(DependencyProperty, (double)DefaultValue);
      }

      private double GetStartPropertyValue(FrameworkElement frameworkElement)
      {
         return (double)m_LayoutObjectAdapter.GetValue(DependencyProperty);
      }
   }
}
