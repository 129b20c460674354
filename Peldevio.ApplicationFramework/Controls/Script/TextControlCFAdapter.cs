using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a script sees of an object with a text.</summary>
    public class TextControlCFAdapter : ControlCFAdapter
    {
        private readonly TextBase m_TextObject;

        public TextControlCFAdapter(TextBase adapted)
            : base(adapted)
        {
            m_TextObject = adapted;
        }

        public string Text
        {
            get { return m_TextObject.Text; }
            // Goes through the virtual Text, so a TextBox also updates its Value; null becomes
            // empty.
            set { m_TextObject.Text = value; }
        }
    }
}
