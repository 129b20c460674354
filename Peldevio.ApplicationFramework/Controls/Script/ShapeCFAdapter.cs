using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>
    /// Accepts only shapes; its members are those of ControlCFAdapter.
    /// </summary>
    public class ShapeCFAdapter : RenderableCFAdapter
    {
        public ShapeCFAdapter(ShapeCF adapted)
            : base(adapted)
        {
        }
    }
}
