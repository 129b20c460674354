using Peldevio.ApplicationFramework.Common.Dynamics;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// A text on the screen. With a <see cref="TextIntervalMapper"/> it shows the text of the interval holding its
    /// value (its own Text where none does); bound to a value without one, it shows the value.
    /// </summary>
    public class Label : TextRenderableControlCF
    {
        private StringIntervalMapper m_TextIntervalMapper;

        public bool AutoSize { get; set; }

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
    }
}
