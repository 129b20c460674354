namespace Peldevio.ApplicationFramework.Controls.Chart
{
    /// <summary>How a chart draws its series.</summary>
    public enum ChartType
    {
        Line,
        LinePoint,
        FastLine,
        FastPoint,
        HorizontalLine,
        Area,
        HorizontalArea,
        Bar,
        BarJoin,
        Histogram,
        Kagi,
        Radar,
        /// <summary>
        /// Pie and Donut alone carry the marker, so only they colour each point separately.
        /// </summary>
        [ChartTypeMulticolorSeries]
        Pie,
        [ChartTypeMulticolorSeries]
        Donut
    }
}
