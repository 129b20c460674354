using System;

namespace Peldevio.ApplicationFramework.Controls.Chart
{
    /// <summary>Marks the chart types that colour each point of a series on its own (the series has several colours).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ChartTypeMulticolorSeriesAttribute : Attribute
    {
    }
}
