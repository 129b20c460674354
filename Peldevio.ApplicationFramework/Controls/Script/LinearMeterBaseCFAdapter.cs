using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>
    /// Visibility, enabling, Click and MouseUp of the meter, from ControlCFAdapter.
    /// </summary>
    public class LinearMeterBaseCFAdapter : RenderableCFAdapter
    {
        public LinearMeterBaseCFAdapter(LinearMeterCF adapted)
            : base(adapted)
        {
        }
    }
}
