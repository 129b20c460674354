using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
  /// <summary>
  /// Does all the binding work for brush dynamics
  /// </summary>
  public class BrushDynamicsBinder : DynamicsBinder
  {
    #region Construction

    /// <summary>
    /// Standard constructor
    /// </summary>
    public BrushDynamicsBinder()
    {
    }

    /// <summary>
    /// Standard constructor
    /// </summary>
    /// <param name="frameworkElement">
    /// The FrameworkElement to which the dynamics are applied
    /// </param>
    /// <param name="dependencyProperty">
    /// The dependency property on frameworkElement to which the dynamics are applied
    /// </param>
    public BrushDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
      : base(frameworkElement, dependencyProperty)
    {
    }

    #endregion Construction

    #region Overrides

    /// <summary>
    /// Gets the type of the value converter to use
    /// </summary>
    protected override Type ConverterType
    {
      get
      {
        return typeof(BrushDynamicsConverter);
      }
    }

    /// <summary>
    /// Gets the value converter
    /// </summary>
    protected override IValueConverter Converter
    {
      get
      {
        if (m_Converter == null)
        {
          // The default is set on the mapper before the converter is assigned. GetDefaultValue
          // reads only the element and does not need m_Converter.
          var brushConverter = new BrushDynamicsConverter();

          (brushConverter.BrushIntervalMapper as IntervalMapperBase<BrushCF, BrushCFInterval, BrushCFIntervalList, IntervalProvider<BrushCFInterval, BrushCF>>).DefaultValue = GetDefaultValue(FrameworkElement);
          Converter = brushConverter;
        }

        return base.Converter;
      }
    }

    /// <summary>
    /// Gets the brush-dynamics converter
    /// </summary>
    public BrushDynamicsConverter BrushDynamicsConverter
    {
      get
      {
        return Converter as BrushDynamicsConverter;
      }
    }

    public override T Clone<T>(FrameworkElement target)
    {
      var clone = base.Clone<T>(target) as BrushDynamicsBinder;
      (clone.BrushDynamicsConverter.BrushIntervalMapper as IntervalMapperBase<BrushCF, BrushCFInterval, BrushCFIntervalList, IntervalProvider<BrushCFInterval, BrushCF>>).DefaultValue = GetDefaultValue(target);
      return clone as T;
    }

    /// <summary>
    /// Gets the default value
    /// </summary>
    protected override object DefaultValue
    {
      get
      {
        // Convert the default value back to a dependency property value
        return BrushConverterHelper.ConvertFromBrushCF((BrushDynamicsConverter.BrushIntervalMapper as IntervalMapperBase<BrushCF, BrushCFInterval, BrushCFIntervalList, IntervalProvider<BrushCFInterval, BrushCF>>).DefaultValue);
      }
    }

    private BrushCF GetDefaultValue(FrameworkElement dependencyObject)
    {
      // The cast requires the property to hold a Brush (or null), so this binder only fits
      // brush-typed properties such as fills.
      return BrushConverterHelper.ConvertToBrushCF((Brush)dependencyObject.GetValue(DependencyProperty));
    }

    #endregion Overrides
  }
}
