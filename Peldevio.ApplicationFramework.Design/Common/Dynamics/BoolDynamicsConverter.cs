using System;
using System.Globalization;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Controls.AttributeConverters;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Shows, enables or blinks an object in the designer as the runtime will: the condition is true when the
    /// data value equals TrueValue; without a value (no data at design time) DefaultValue holds.
    /// </summary>
    [DynamicsConverter("Bool", "True when the value equals the true value", "Peldevio.ApplicationFramework.Controls.Dynamics.BoolDynamicsEditor, Peldevio.ApplicationFramework.Controls")]
    public class BoolDynamicsConverter : IValueConverter
    {
        public BoolDynamicsConverter()
        {
            TrueValue = 1;
        }

        public int TrueValue { get; set; }

        /// <summary>The condition the object shows at design time.</summary>
        public bool DefaultValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool condition;
            double number;
            if (value == null)
                condition = DefaultValue;
            else if (value is bool)
                condition = (bool)value;
            else
                condition = DynamicsValue.TryGetNumber(value, out number) && number == TrueValue;
            return DesignTimeValue.FromCondition(condition, targetType);
        }

        /// <summary>A true condition back to TrueValue; nothing is written back for a false one.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DesignTimeValue.ToCondition(value) ? DynamicsValue.ToSourceValue(TrueValue, targetType) : Binding.DoNothing;
        }
    }
}
