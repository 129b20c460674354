using System;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Hands the value a tag holds to the property as it is (not wrapped in a VariantValue, not formatted), changing
    /// only its type where the property takes another; back, the property's value as a VariantValue.
    /// </summary>
    public class RawConverterCF : IValueConverterCF
    {
        private static readonly RawConverterCF s_Default = new RawConverterCF();

        public static RawConverterCF Default
        {
            get { return s_Default; }
        }

        public object Convert(object value, Type targetType)
        {
            object raw = value is VariantValue ? ((VariantValue)value).Value : value;
            if (raw == null || targetType == null || targetType.IsInstanceOfType(raw))
                return raw;
            return VariantValueConverterCF.ChangeType(new VariantValue(raw), targetType);
        }

        public object ConvertBack(object value, Type targetType)
        {
            return VariantValueConverterCF.ChangeType(new VariantValue(value), targetType);
        }
    }
}
