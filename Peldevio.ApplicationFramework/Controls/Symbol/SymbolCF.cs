using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>
    /// A picture picked by the object's value: the picture of the interval of <see cref="SymbolIntervalMapper"/> that
    /// holds the value, else its own SymbolName. It fills the object.
    /// </summary>
    public class SymbolCF : SymbolBaseCF
    {
        private VariantValue m_Value;
        private SymbolIntervalMapper m_SymbolIntervalMapper;

        public VariantValue Value
        {
            get { return m_Value; }
            set { SetValue(ref m_Value, value); }
        }

        public SymbolIntervalMapper SymbolIntervalMapper
        {
            get { return m_SymbolIntervalMapper; }
            set { Set(ref m_SymbolIntervalMapper, value, "SymbolIntervalMapper"); }
        }

        /// <summary>
        /// Null when there is no mapper or the value gives no number; the symbol name and
        /// transparency then fall back to the object's own SymbolName and Transparent.
        /// </summary>
        private MultiSymbolItem CurrentItem
        {
            get
            {
                double number;
                return m_SymbolIntervalMapper != null && DynamicsValue.TryGetNumber(m_Value, out number) ? m_SymbolIntervalMapper.MapSymbol(number) : null;
            }
        }

        protected override string CurrentSymbolName
        {
            get { MultiSymbolItem item = CurrentItem; return item != null ? item.SymbolName : SymbolName; }
        }

        protected override bool CurrentTransparent
        {
            get { MultiSymbolItem item = CurrentItem; return item != null ? item.Transparent : Transparent; }
        }

        /// <summary>
        /// Always true: this symbol has no setting that keeps a picture at its own size.
        /// </summary>
        protected override bool Stretched
        {
            get { return true; }
        }
    }
}
