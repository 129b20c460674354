using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>
    /// Its text, visibility, enabling and events come from its base adapters.
    /// </summary>
    public class ButtonCFAdapter : TextControlCFAdapter
    {
        public ButtonCFAdapter(Button adapted)
            : base(adapted)
        {
        }
    }
}
