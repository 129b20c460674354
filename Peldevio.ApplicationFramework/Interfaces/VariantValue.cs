using System;
using System.Globalization;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The value of a tag: a number, a bool or a text, with the conversions and operators that scripts use.
    /// Numbers compare and add by value whatever their type; a text that reads as a number counts as that number;
    /// an empty value counts as 0 (and as "" in text).
    /// </summary>
    [Serializable]
    public struct VariantValue : IComparable, IEquatable<VariantValue>
    {
        private readonly object m_Value;

        public VariantValue(object value)
        {
            // A VariantValue passed as object is unwrapped, so m_Value never holds one and
            // Equals(object) and CompareTo(object) compare by contents.
            m_Value = value is VariantValue ? ((VariantValue)value).m_Value : value;
        }

        /// <summary>The value held (null when empty).</summary>
        public object Value
        {
            get { return m_Value; }
        }

        public bool IsEmpty
        {
            get { return m_Value == null; }
        }

        /// <summary>
        /// Empty and bool count as integral: empty + 1 gives int 1, true + 1 gives int 2. ulong
        /// takes the double path.
        /// </summary>
        private bool IsIntegral
        {
            get
            {
                return m_Value == null || m_Value is bool || m_Value is byte || m_Value is sbyte || m_Value is short
                    || m_Value is ushort || m_Value is int || m_Value is uint || m_Value is long;
            }
        }

        /// <summary>
        /// Text counts only if it parses in the invariant culture; DateTime never counts; empty and
        /// any other IConvertible do.
        /// </summary>
        private bool IsNumber
        {
            get
            {
                double d;
                string s = m_Value as string;
                if (s != null)
                    return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                return !(m_Value is DateTime) && (m_Value == null || m_Value is IConvertible);
            }
        }

        public double ToDouble()
        {
            if (m_Value == null)
                return 0;
            if (m_Value is bool)
                return (bool)m_Value ? 1 : 0;
            string s = m_Value as string;
            // Invariant parse: "1.5" gives 1.5 in any culture, while "1,5" or "abc" throws
            // FormatException.
            if (s != null)
                return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            return Convert.ToDouble(m_Value, CultureInfo.InvariantCulture);
        }

        public bool ToBoolean()
        {
            if (m_Value == null)
                return false;
            if (m_Value is bool)
                return (bool)m_Value;
            string s = m_Value as string;
            bool b;
            if (s != null && bool.TryParse(s, out b))
                return b;
            return ToDouble() != 0;
        }

        public override string ToString()
        {
            if (m_Value == null)
                return string.Empty;
            IFormattable f = m_Value as IFormattable;
            // Formats in the current culture: 1.5 may show as "1,5", and that text does not read
            // back as a number.
            return f != null ? f.ToString(null, CultureInfo.CurrentCulture) : m_Value.ToString();
        }

        private long ToInt64()
        {
            // A long is returned as is, since double loses precision above 2^53; other values
            // truncate: 2.7 gives 2, -2.7 gives -2.
            if (m_Value is long)
                return (long)m_Value;
            return (long)ToDouble();
        }

        // Integral operands give an integral result (int where it fits), others a double.
        private static VariantValue Numeric(long value)
        {
            // 3 + 4 gives int 7; 2147483647 + 1 gives long 2147483648.
            if (value >= int.MinValue && value <= int.MaxValue)
                return new VariantValue((int)value);
            return new VariantValue(value);
        }

        public static int Compare(VariantValue a, VariantValue b)
        {
            // 2 equals "2.0"; "10" against "abc" compares as ordinal text. Empty equals 0 and
            // equals "", but 0 and "" differ.
            if (a.IsNumber && b.IsNumber)
                return a.ToDouble().CompareTo(b.ToDouble());
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        public int CompareTo(object obj)
        {
            return Compare(this, new VariantValue(obj));
        }

        public bool Equals(VariantValue other)
        {
            return Compare(this, other) == 0;
        }

        public override bool Equals(object obj)
        {
            return Equals(new VariantValue(obj));
        }

        public override int GetHashCode()
        {
            // Numbers hash by their double value, so 2, 2.0 and "2" hash alike, as they are equal.
            return IsNumber ? ToDouble().GetHashCode() : ToString().GetHashCode();
        }

        public static bool operator ==(VariantValue a, VariantValue b) { return Compare(a, b) == 0; }
        public static bool operator !=(VariantValue a, VariantValue b) { return Compare(a, b) != 0; }
        public static bool operator <(VariantValue a, VariantValue b) { return Compare(a, b) < 0; }
        public static bool operator >(VariantValue a, VariantValue b) { return Compare(a, b) > 0; }

        /// <summary>Adds numbers; joins the texts when either side holds a text.</summary>
        public static VariantValue operator +(VariantValue a, VariantValue b)
        {
            // Checks the held type, not IsNumber: "1" + 2 gives "12", while "1" - 2 gives -1.0.
            if (a.m_Value is string || b.m_Value is string)
                return new VariantValue(a.ToString() + b.ToString());
            return a.IsIntegral && b.IsIntegral ? Numeric(a.ToInt64() + b.ToInt64()) : new VariantValue(a.ToDouble() + b.ToDouble());
        }

        public static VariantValue operator -(VariantValue a, VariantValue b)
        {
            return a.IsIntegral && b.IsIntegral ? Numeric(a.ToInt64() - b.ToInt64()) : new VariantValue(a.ToDouble() - b.ToDouble());
        }

        public static VariantValue operator /(VariantValue a, VariantValue b)
        {
            // Always a double: 7 / 2 gives 3.5, and 1 / 0 gives infinity rather than throwing.
            return new VariantValue(a.ToDouble() / b.ToDouble());
        }

        /// <summary>
        /// Goes through +, so text is joined: "a"++ gives "a1".
        /// </summary>
        public static VariantValue operator ++(VariantValue a) { return a + 1; }
        public static VariantValue operator --(VariantValue a) { return a - 1; }

        public static implicit operator VariantValue(bool value) { return new VariantValue(value); }
        public static implicit operator VariantValue(byte value) { return new VariantValue(value); }
        public static implicit operator VariantValue(short value) { return new VariantValue(value); }
        public static implicit operator VariantValue(int value) { return new VariantValue(value); }
        public static implicit operator VariantValue(float value) { return new VariantValue(value); }
        public static implicit operator VariantValue(double value) { return new VariantValue(value); }
        public static implicit operator VariantValue(string value) { return new VariantValue(value); }

        public static implicit operator bool(VariantValue value) { return value.ToBoolean(); }
        public static implicit operator float(VariantValue value) { return (float)value.ToDouble(); }
        public static implicit operator double(VariantValue value) { return value.ToDouble(); }
        public static explicit operator int(VariantValue value) { return (int)value.ToInt64(); }
        public static explicit operator long(VariantValue value) { return value.ToInt64(); }
        public static explicit operator string(VariantValue value) { return value.ToString(); }
    }
}
