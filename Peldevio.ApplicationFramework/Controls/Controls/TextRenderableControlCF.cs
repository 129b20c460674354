using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A text box that also holds a value (from its data item) that it shows or that picks what it shows.</summary>
    public abstract class TextRenderableControlCF : TextBase
    {
        private VariantValue m_Value;
        private ThicknessCF m_IndicatorMargin;

        public virtual VariantValue Value
        {
            get { return m_Value; }
            set { SetValue(ref m_Value, value); }
        }

        public ThicknessCF IndicatorMargin
        {
            get { return m_IndicatorMargin; }
            set { Set(ref m_IndicatorMargin, value, "IndicatorMargin"); }
        }
    }
}
