using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Styles
{
    /// <summary>
    /// Provides conversion from the value and the reference brushes to a value indicating if it is one 
    /// of the known colors.
    /// </summary>
    public class KnownBrushConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members
        /// <summary>
        /// Converts the specified values to a value indicating if it is one of the well known brushes.
        /// </summary>
        /// <param name="values">
        ///     The value along with a brush representing a value the the reference brush for well know brushes.
        /// </param>
        /// <param name="targetType">
        ///     Not used.
        /// </param>
        /// <param name="parameter">
        ///     Not used.
        /// </param>
        /// <param name="culture">
        ///     Not used.
        /// </param>
        /// <returns>
        ///     Null if the brush is one of the reference brushes, otherwise the brush itself.
        /// </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Exactly four bound values are required; with any other count the target is left
            // unchanged.
            if (values != null && values.Count() == 4)
            {
                // A null brush gives null, the same result as a known brush.
                if (values[0] == null)
                {
                    return null;
                }

                var value = values[0] as Brush;
                if (value == null)
                {
                    // A value that is not a Brush leaves the target unchanged rather than clearing
                    // it.
                    return Binding.DoNothing;
                }

                // The second value must be a sequence of brushes; the third and fourth are counted
                // but not read.
                var reference = values[1] as System.Collections.Generic.IEnumerable<Brush>;
                if (reference == null)
                {
                    return Binding.DoNothing;
                }

                // Contains uses the brushes' default equality, so a matching result depends on how
                // Brush compares instances.
                if (reference.Contains(value))
                {
                    return null;
                }
                else
                {
                    return value;
                }
            }
            else
            {
                return Binding.DoNothing;
            }
        }

        /// <summary>
        /// Converts the value back by placing it first in an array of four values.
        /// </summary>
        /// <param name="value">The value to place first.</param>
        /// <param name="targetTypes">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>An array of four values with the value as its first element.</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Only the first slot is filled; the other three stay null, and that result goes back
            // to the other bindings.
            object[] convertedValues = new object[4];
            convertedValues[0] = value;
            return convertedValues;
        }

        #endregion
    }
}
