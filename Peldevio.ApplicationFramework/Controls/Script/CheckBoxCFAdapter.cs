using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a script sees of a check box.</summary>
    public class CheckBoxCFAdapter
    {
        public CheckBoxCFAdapter(CheckBox adapted)
        {
        }
    }
}
