using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// A tag of the controller: its value is read from the controller's register at Address (polled with its poll group,
    /// or at once by Read) and a value set on it is written there. A tag without an address lives in the panel only.
    /// Values take the tag's data type.
    /// </summary>
    public class GlobalDataItem : DataItemBase
    {
        private PollGroup m_PollGroup;

        public DataType DataType { get; set; }

        /// <summary>The register in the controller; with an index register, the register that many places on.</summary>
        public string Address { get; set; }

        /// <summary>The number of the index register that moves the address (0: none).</summary>
        public short IndexRegisterNumber { get; set; }

        public GlobalController Controller { get; internal set; }

        public PollGroup PollGroup
        {
            get { return m_PollGroup; }
            set
            {
                if (m_PollGroup != null)
                    m_PollGroup.Items.Remove(this);
                m_PollGroup = value;
                if (m_PollGroup != null)
                    m_PollGroup.Items.Add(this);
            }
        }

        public override VariantValue Value
        {
            get { return base.Value; }
            set
            {
                VariantValue coerced = Coerce(value);
                if (Controller != null && !string.IsNullOrEmpty(Address))
                    Controller.Write(this, coerced);
                SetValue(coerced);
            }
        }

        /// <summary>Reads the value from the controller now.</summary>
        public void Read()
        {
            if (Controller != null)
                Controller.Read(this);
        }

        public void SetAnalog(VariantValue value)
        {
            Value = value;
        }

        /// <summary>Sets the tag to the opposite of its value (0/false becomes 1/true and back).</summary>
        public void ToggleTag()
        {
            Value = !Value.ToBoolean();
        }

        /// <summary>The value in the tag's data type (empty becomes that type's zero).</summary>
        public VariantValue Coerce(VariantValue value)
        {
            switch (DataType)
            {
                case DataType.Bit:
                    return value.ToBoolean();
                case DataType.Int16:
                    return Convert.ToInt16(value.ToDouble());
                case DataType.Int32:
                    return Convert.ToInt32(value.ToDouble());
                case DataType.Real:
                    return value.ToDouble();
                default:
                    return value.ToString();
            }
        }
    }
}
