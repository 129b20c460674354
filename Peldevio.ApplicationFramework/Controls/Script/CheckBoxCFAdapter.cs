using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a script sees of a check box.</summary>
    public class CheckBoxCFAdapter
    {
        private readonly CheckBox m_Adapted;

        public CheckBoxCFAdapter(CheckBox adapted)
        {
            m_Adapted = adapted;
        }

        public CheckBox AdaptedObject
        {
            get { return m_Adapted; }
        }
    }
}
