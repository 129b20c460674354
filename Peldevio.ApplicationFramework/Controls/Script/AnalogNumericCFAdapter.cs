using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>
    /// Its text, visibility, enabling and events come from its base adapters.
    /// </summary>
    public class AnalogNumericCFAdapter : TextControlCFAdapter
    {
        public AnalogNumericCFAdapter(AnalogNumeric adapted)
            : base(adapted)
        {
        }
    }
}
