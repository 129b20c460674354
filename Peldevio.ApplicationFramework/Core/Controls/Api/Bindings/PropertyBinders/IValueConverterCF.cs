using System;

namespace Core.Controls.Api.Bindings.PropertyBinders
{
    /// <summary>
    /// Converts between a data item's value and the value of the control property bound to it.
    /// </summary>
    public interface IValueConverterCF
    {
        /// <summary>Data item value -> control property value.</summary>
        object Convert(object value, Type targetType);

        /// <summary>Control property value -> data item value.</summary>
        object ConvertBack(object value, Type targetType);
    }
}
