using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>A range of values shown with a brush.</summary>
    public class BrushCFInterval : Interval<BrushCF>
    {
    }
}
