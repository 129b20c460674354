using System;
using System.Globalization;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Controls.AttributeConverters;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Moves or sizes an object in proportion to a value: StartDataValue gives StartPropertyValue,
    /// EndDataValue gives EndPropertyValue, and values between (or beyond) lie on the same line.
    /// </summary>
    [DynamicsConverter("Linear", "Scales the value linearly to the property", "Peldevio.ApplicationFramework.Controls.Dynamics.LinearDynamicsEditor, Peldevio.ApplicationFramework.Controls")]
    public class LinearConverter : ILinearConverter, IValueConverter
    {
        public double StartDataValue { get; set; }
        public double EndDataValue { get; set; }
        public double StartPropertyValue { get; set; }
        public double EndPropertyValue { get; set; }

        /// <summary>The slope of property = K * data + M; setting it keeps the data range and moves the property values.</summary>
        public double K
        {
            get { return EndDataValue == StartDataValue ? 0 : (EndPropertyValue - StartPropertyValue) / (EndDataValue - StartDataValue); }
            set { SetLine(value, M); }
        }

        /// <summary>The offset of property = K * data + M.</summary>
        public double M
        {
            get { return StartPropertyValue - K * StartDataValue; }
            set { SetLine(K, value); }
        }

        private void SetLine(double k, double m)
        {
            StartPropertyValue = k * StartDataValue + m;
            EndPropertyValue = k * EndDataValue + m;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double data;
            if (!DynamicsValue.TryGetNumber(value, out data))
                return StartPropertyValue;
            return Scale(data, StartDataValue, EndDataValue, StartPropertyValue, EndPropertyValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double property;
            if (!DynamicsValue.TryGetNumber(value, out property))
                return Binding.DoNothing;
            return DynamicsValue.ToSourceValue(Scale(property, StartPropertyValue, EndPropertyValue, StartDataValue, EndDataValue), targetType);
        }

        private static double Scale(double value, double fromStart, double fromEnd, double toStart, double toEnd)
        {
            if (fromEnd == fromStart)
                return toStart;
            return toStart + (value - fromStart) * (toEnd - toStart) / (fromEnd - fromStart);
        }
    }
}
