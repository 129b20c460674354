using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A stroke: brush and appearance information plus a line thickness.
    /// </summary>
    public interface IStrokeInfo : IBrushInfo, IAppearanceInfo
    {
        double Thickness { get; set; }
    }
}
