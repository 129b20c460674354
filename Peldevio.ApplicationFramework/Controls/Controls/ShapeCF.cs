using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A drawn shape: filled with <see cref="Fill"/>, outlined with <see cref="Stroke"/> (either may be none).</summary>
    public abstract class ShapeCF : BaseObject
    {
        private BrushCF m_Fill;
        private BrushCF m_Stroke;

        public BrushCF Fill
        {
            get { return m_Fill; }
            set { Set(ref m_Fill, value, "Fill"); }
        }

        public BrushCF Stroke
        {
            get { return m_Stroke; }
            set { Set(ref m_Stroke, value, "Stroke"); }
        }
    }
}
