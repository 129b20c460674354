using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a script sees of a drop-down list.</summary>
    public class ComboBoxCFAdapter
    {
        public ComboBoxCFAdapter(ComboBox adapted)
        {
        }
    }
}
