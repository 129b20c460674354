using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>
    /// Setting Text through it also sets the box's Value.
    /// </summary>
    public class TextBoxCFAdapter : TextControlCFAdapter
    {
        public TextBoxCFAdapter(TextBox adapted)
            : base(adapted)
        {
        }
    }
}
