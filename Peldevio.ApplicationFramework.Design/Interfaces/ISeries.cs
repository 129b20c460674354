using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A chart data series; Size is nullable, so a series may have no size.
    /// </summary>
    public interface ISeries
    {
        string DisplayName { get; }
        int Thickness { get; }
        int? Size { get; }
        System.Drawing.Color[] ColorSet { get; set; }
        LabelsList Labels { get; set; }
        double[] XValues { get; }
        double[] YValues { get; }
        string XValuesDataConnection { get; }
        int GetLowestCommonSize();
    }
}
