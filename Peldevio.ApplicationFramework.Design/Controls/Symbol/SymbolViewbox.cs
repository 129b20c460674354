using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>A vector symbol: a drawing stretched into the symbol's size.</summary>
    public class SymbolViewbox : Viewbox
    {
        /// <summary>Measures and arranges the symbol at its size now, so that it can be saved or drawn before it is shown.</summary>
        public void ForceLayout()
        {
            Size size = new Size(double.IsNaN(Width) ? double.PositiveInfinity : Width, double.IsNaN(Height) ? double.PositiveInfinity : Height);
            Measure(size);
            Arrange(new Rect(DesiredSize));
            UpdateLayout();
        }
    }
}
