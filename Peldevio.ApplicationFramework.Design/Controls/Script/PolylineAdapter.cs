using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>The script adapter of the runtime polyline: the shape's script surface, as LineCFAdapter is the line's.</summary>
    public class PolylineAdapter : ShapeCFAdapter
    {
        public PolylineAdapter(PolylineCF adapted)
            : base(adapted)
        {
        }
    }
}
