using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.AttributeConverters;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Colours an object in the designer as BrushDynamicsConverterCF does at run time, as a WPF brush.</summary>
    [DynamicsConverter("Color", "Colors the object by the range that holds the value",
        "Peldevio.ApplicationFramework.Controls.Dynamics.ColorDynamicsEditor, Peldevio.ApplicationFramework.Controls")]
    public class BrushDynamicsConverter : BrushDynamicsConverterCF, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return BrushConverterHelper.ConvertFromBrushCF((BrushCF)Convert(value, typeof(BrushCF)));
        }

        /// <summary>A brush back to the start of the first interval with its colour; nothing when none has it.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            BrushCF brush = BrushConverterHelper.ConvertToBrushCF(value as Brush);
            return (brush == null ? null : ConvertBack(brush.StartColor, targetType)) ?? Binding.DoNothing;
        }
    }
}
