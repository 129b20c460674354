using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Common.Commands;

namespace Peldevio.ApplicationFramework.Controls.Font.Converters
{
    /// <summary>
    /// Serves both single and multi bindings. Every path returns a string glyph, never null.
    /// </summary>
    public class FontIconConverter : System.Windows.Data.IMultiValueConverter, System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Glyph returned whenever no usable icon is found.
        /// </summary>
        private static readonly string EmptyString = $"&#x;";

        /// <summary>
        /// Multi value converter
        /// </summary>
        /// <param name="values">values</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">converter parameter</param>
        /// <param name="culture">culture info</param>
        /// <returns>converted value</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Multi binding expects [0] the button's own icon and optionally [1] its command. Any
            // other count yields the empty glyph.
            switch (values.Length)
            {
                case 1:
                    return values[0] as string ?? EmptyString;

                case 2:
                    var fontIcon = values[0] as string;
                    // A whitespace-only icon or the empty glyph counts as unset, so the command's
                    // icon is tried next.
                    if (!string.IsNullOrWhiteSpace(fontIcon) && fontIcon != EmptyString)
                    {
                        return fontIcon;
                    }

                    var command = values[1] as CommandBase;
                    if (command != null)
                    {
                        // Replaces the unset icon even when the command's icon is null. Null then
                        // falls through to the empty glyph.
                        fontIcon = command.FontIcon;
                    }

                    // With no command, a whitespace-only icon from values[0] is returned
                    // unchanged.
                    return fontIcon ?? EmptyString;

                default:
                    return EmptyString;
            }
        }

        /// <summary>
        /// Multi value convert back
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetTypes">target types</param>
        /// <param name="parameter">converter parameter</param>
        /// <param name="culture">culture info</param>
        /// <returns>converted value array</returns>
        /// <exception cref="NotImplementedException">Not implemented</exception>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Convert method
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">converter parameter</param>
        /// <param name="culture">culture info</param>
        /// <returns>converted value</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string value also counts as empty and yields the empty glyph.
            if (string.IsNullOrEmpty(value as string))
            {
                return EmptyString;
            }

            return value;
        }

        /// <summary>
        /// Convert back method
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">converter parameter</param>
        /// <param name="culture">culture info</param>
        /// <returns>converted value</returns>
        /// <exception cref="NotImplementedException">Not implemented</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
