namespace Peldevio.ApplicationFramework.Controls.Chart
{
    /// <summary>The value axis a chart series is drawn against.</summary>
    public enum YAxisTypes
    {
        PrimaryYAxis,
        SecondaryYAxis
    }
}
