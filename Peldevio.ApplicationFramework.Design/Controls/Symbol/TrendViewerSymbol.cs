using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>The design-time trend viewer.</summary>
    public class TrendViewerSymbol : Control
    {
        /// <summary>The most major ticks its time scale can have.</summary>
        public const int MaxMajorTickCount = 18;
    }
}
