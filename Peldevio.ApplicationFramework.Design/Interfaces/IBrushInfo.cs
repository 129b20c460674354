using Peldevio.ApplicationFramework.Interfaces;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IBrushInfo
    {
        Brush Brush { get; set; }
        /// <summary>
        /// Gradient colours and direction are read-only; only Brush is settable.
        /// </summary>
        Color StartGradientColor { get; }
        Color EndGradientColor { get; }
        FillDirection FillDirection { get; }
    }
}
