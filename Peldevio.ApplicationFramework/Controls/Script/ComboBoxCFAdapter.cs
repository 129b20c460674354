using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a script sees of a drop-down list.</summary>
    public class ComboBoxCFAdapter
    {
        private readonly ComboBox m_Adapted;

        public ComboBoxCFAdapter(ComboBox adapted)
        {
            m_Adapted = adapted;
        }

        public ComboBox AdaptedObject
        {
            get { return m_Adapted; }
        }
    }
}
