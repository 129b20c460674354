using System;
using System.Drawing;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Colours an object from a data item's value: the brush of the interval that holds the value, else the default
    /// brush. Bound to a colour property it gives the brush's start colour.
    /// </summary>
    public class BrushDynamicsConverterCF : IValueConverterCF
    {
        private readonly IntervalMapper<BrushCF, BrushCFInterval, BrushCFIntervalList> m_BrushIntervalMapper =
            new IntervalMapper<BrushCF, BrushCFInterval, BrushCFIntervalList>();

        public IntervalMapper<BrushCF, BrushCFInterval, BrushCFIntervalList> BrushIntervalMapper
        {
            get { return m_BrushIntervalMapper; }
        }

        public object Convert(object value, Type targetType)
        {
            double number;
            BrushCF brush = DynamicsValue.TryGetNumber(value, out number) ? m_BrushIntervalMapper.Map(number) : m_BrushIntervalMapper.DefaultValue;
            if (targetType == typeof(Color))
                return brush == null ? Color.Empty : brush.StartColor;
            return brush;
        }

        /// <summary>A brush (or colour) back to the start of the first interval showing it; null when none does.</summary>
        public object ConvertBack(object value, Type targetType)
        {
            BrushCF brush = value as BrushCF;
            Color? color = value is Color ? (Color)value : (Color?)null;
            BrushCFInterval interval = m_BrushIntervalMapper.Intervals.Find(i => i.Value != null
                && (brush != null ? ReferenceEquals(i.Value, brush) : color.HasValue && i.Value.StartColor == color.Value));
            return interval == null ? null : DynamicsValue.ToSourceValue(interval.Start, targetType);
        }
    }
}
