using System;
using System.Globalization;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Controls.AttributeConverters;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Shows a value in the designer as the text of its message group item, as MessageLibraryDynamicsConverterCF does at run time.</summary>
    [DynamicsConverter("Message library", "Shows the text of the message group item whose range holds the value",
        "Peldevio.ApplicationFramework.Controls.Dynamics.DynamicsEditorBase, Peldevio.ApplicationFramework.Controls")]
    public class MessageLibraryDynamicsConverter : MessageLibraryDynamicsConverterCF, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertBack(value, targetType) ?? Binding.DoNothing;
        }
    }
}
