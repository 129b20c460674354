using System.Globalization;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// Shows its value (from its data item) after its Prefix: in the Decimal format as a number with NumberOfDecimals
    /// decimals (ZeroFill pads it with leading zeros to MaxNumberOfCharacters), in the Text format as it stands.
    /// A touch opens value entry unless it is read-only; a value taken is written through its binding. Input longer
    /// than MaxNumberOfCharacters (where LimitNumberOfCharacters is set), not a number (Decimal), or outside MinValue
    /// to MaxValue (where ValidateValueOnInput is set) is refused. With ValidateValueOnDisplay a value outside the
    /// limits shows as ###.
    /// </summary>
    public class AnalogNumeric : TextRenderableControlCF
    {
        private AnalogNumericDisplayFormat m_DisplayFormat = AnalogNumericDisplayFormat.Decimal;
        private int m_NumberOfDecimals;
        private string m_Prefix = string.Empty;
        private bool m_ZeroFill;
        private bool m_LimitNumberOfCharacters;
        private int m_MaxNumberOfCharacters = 10;
        private bool m_ValidateValueOnDisplay;

        public AnalogNumeric()
        {
            MaxValue = 100;
            TextHorizontalAlignment = "Center";
        }

        public AnalogNumericDisplayFormat DisplayFormat
        {
            get { return m_DisplayFormat; }
            set { Set(ref m_DisplayFormat, value, "DisplayFormat"); }
        }

        public int NumberOfDecimals
        {
            get { return m_NumberOfDecimals; }
            set { Set(ref m_NumberOfDecimals, value, "NumberOfDecimals"); }
        }

        public string Prefix
        {
            get { return m_Prefix; }
            set { Set(ref m_Prefix, value ?? string.Empty, "Prefix"); }
        }

        public bool ZeroFill
        {
            get { return m_ZeroFill; }
            set { Set(ref m_ZeroFill, value, "ZeroFill"); }
        }

        public bool LimitNumberOfCharacters
        {
            get { return m_LimitNumberOfCharacters; }
            set { Set(ref m_LimitNumberOfCharacters, value, "LimitNumberOfCharacters"); }
        }

        public int MaxNumberOfCharacters
        {
            get { return m_MaxNumberOfCharacters; }
            set { Set(ref m_MaxNumberOfCharacters, value, "MaxNumberOfCharacters"); }
        }

        public double MinValue { get; set; }

        public double MaxValue { get; set; }

        public bool ReadOnly { get; set; }

        public bool ValidateValueOnInput { get; set; }

        public bool ValidateValueOnDisplay
        {
            get { return m_ValidateValueOnDisplay; }
            set { Set(ref m_ValidateValueOnDisplay, value, "ValidateValueOnDisplay"); }
        }

        public override string DisplayText
        {
            get { return m_Prefix + FormatValue(Value); }
        }

        /// <summary>A value as this object shows it (without the prefix).</summary>
        public string FormatValue(VariantValue value)
        {
            double number;
            if (m_DisplayFormat == AnalogNumericDisplayFormat.Text || !DynamicsValue.TryGetNumber(value, out number))
                return value.ToString();
            if (m_ValidateValueOnDisplay && (number < MinValue || number > MaxValue))
                return "###";
            string text = number.ToString("F" + System.Math.Max(0, m_NumberOfDecimals), CultureInfo.CurrentCulture);
            if (m_ZeroFill && m_LimitNumberOfCharacters)
            {
                string sign = number < 0 ? "-" : string.Empty;
                text = sign + text.Substring(sign.Length).PadLeft(m_MaxNumberOfCharacters - sign.Length, '0');
            }
            return text;
        }

        /// <summary>Takes a typed value: returns why it is refused, or null when it became the object's value.</summary>
        public string EnterValue(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (m_LimitNumberOfCharacters && text.Length > m_MaxNumberOfCharacters)
                return "At most " + m_MaxNumberOfCharacters + " characters";
            if (m_DisplayFormat == AnalogNumericDisplayFormat.Text)
            {
                Value = text;
                return null;
            }
            double number;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && !double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                return "Not a number";
            if (ValidateValueOnInput && (number < MinValue || number > MaxValue))
                return LimitsText;
            Value = number;
            return null;
        }

        private string LimitsText
        {
            get { return string.Format(CultureInfo.CurrentCulture, "{0} ... {1}", MinValue, MaxValue); }
        }

        protected internal override void OnClick(MouseEventArgs e)
        {
            base.OnClick(e);
            if (ReadOnly || !IsEnabled)
                return;
            bool numeric = m_DisplayFormat != AnalogNumericDisplayFormat.Text;
            using (ValueInputDialog dialog = new ValueInputDialog(FormatValue(Value), numeric && ValidateValueOnInput ? LimitsText : Prefix.Trim(), numeric, EnterValue))
                dialog.ShowDialog(Owner);
        }
    }
}
