using System.Drawing;
using Peldevio.ApplicationFramework.Common.Dynamics;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// A text on the screen. With a <see cref="TextIntervalMapper"/> it shows the text of the interval holding its
    /// value (its own Text where none does); bound to a value without one, it shows the value. An auto-sized label
    /// takes the size of its text, from its Left and Top, when it is painted.
    /// </summary>
    public class Label : TextRenderableControlCF
    {
        private StringIntervalMapper m_TextIntervalMapper;
        private bool m_AutoSize = true;

        public bool AutoSize
        {
            get { return m_AutoSize; }
            set { Set(ref m_AutoSize, value, "AutoSize"); }
        }

        public StringIntervalMapper TextIntervalMapper
        {
            get { return m_TextIntervalMapper; }
            set { Set(ref m_TextIntervalMapper, value, "TextIntervalMapper"); }
        }

        public override string DisplayText
        {
            get
            {
                if (m_TextIntervalMapper != null)
                {
                    double number;
                    string text = DynamicsValue.TryGetNumber(Value, out number) ? m_TextIntervalMapper.Map(number) : null;
                    return text ?? Text;
                }
                return Value.IsEmpty ? Text : Value.ToString();
            }
        }

        public override void Draw(Graphics graphics)
        {
            if (m_AutoSize)
                SetBounds(new Rectangle(Bounds.Location, Size.Ceiling(graphics.MeasureString(DisplayText, Font))));
            base.Draw(graphics);
        }
    }
}
