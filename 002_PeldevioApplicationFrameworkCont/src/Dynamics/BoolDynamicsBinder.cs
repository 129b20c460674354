using System;
using System.Windows;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
  /// <summary>
  /// Does all the binding work for bool dynamics
  /// </summary>
  public class BoolDynamicsBinder : RawDynamicsBinder
  {
    #region Construction

    /// <summary>
    /// Standard constructor
    /// </summary>
    public BoolDynamicsBinder()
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
    public BoolDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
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
        return typeof(BoolDynamicsConverter);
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
          var boolConverter = new BoolDynamicsConverter();
          // The converter is assigned before the default is read because GetDefaultValue goes
          // through m_Converter, which would still be null otherwise.
          Converter = boolConverter;

          // The default is the element's current property value as a bool, so a binding with no
          // live value leaves the element looking as it did.
          boolConverter.DefaultValue = GetDefaultValue(DependencyObject);
        }

        return base.Converter;
      }
    }

    /// <summary>
    /// Gets the bool-dynamics converter
    /// </summary>
    public BoolDynamicsConverter BoolDynamicsConverter
    {
      get
      {
        return Converter as BoolDynamicsConverter;
      }
    }

    public override T Clone<T>(FrameworkElement target)
    {
      var clone = base.Clone<T>(target) as BoolDynamicsBinder;
      // A base clone of another binder type yields the type's default instead of an exception.
      if (clone == null)
        return default;

      // The clone's default comes from the target element, not from this binder's element, so each
      // copy keeps its own target's current look.
      clone.BoolDynamicsConverter.DefaultValue = GetDefaultValue(target);
      return clone as T;
    }

    /// <summary>
    /// Gets the default value
    /// </summary>
    protected override object DefaultValue
    {
      get
      {
        // The stored bool default is converted to the property's own type, so the binding gets a
        // value that the property accepts.
        return Converter.Convert(BoolDynamicsConverter.DefaultValue, DependencyProperty.PropertyType, null, null);
      }
    }

    #endregion Overrides

    #region Methods

    /// <summary>
    /// Gets the default value
    /// </summary>
    /// <param name="dependencyObject">
    /// The DependencyObject whose property value is used as default value
    /// </param>
    /// <returns>
    /// The default value
    /// </returns>
    protected virtual bool GetDefaultValue(DependencyObject dependencyObject)
    {
      // Reads the property straight off the given object and requires the converter to yield a
      // bool for typeof(bool).
      return (bool)m_Converter.Convert(dependencyObject.GetValue(DependencyProperty), typeof(bool), null, null);
    }

    #endregion Methods
  }
}
