using System.Drawing;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A screen object that may have an effect (a shadow) painted behind it.</summary>
    public abstract class BaseObject : DrawablePrimitive
    {
        private IBitmapEffect m_BitmapEffect;

        public IBitmapEffect BitmapEffect
        {
            get { return m_BitmapEffect; }
            set { Set(ref m_BitmapEffect, value, "BitmapEffect"); }
        }

        protected void DrawEffect(Graphics graphics, Rectangle bounds)
        {
            if (m_BitmapEffect != null)
                m_BitmapEffect.DrawBehind(graphics, bounds);
        }
    }
}
