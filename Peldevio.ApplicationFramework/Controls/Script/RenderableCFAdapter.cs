using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a script sees of a picture, panel or shape.</summary>
    public class RenderableCFAdapter : ControlCFAdapter
    {
        public RenderableCFAdapter(DrawablePrimitive adapted)
            : base(adapted)
        {
        }
    }
}
