using System;
using System.Drawing;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Graphics.Logic
{
    /// <summary>
    /// A drop shadow painted behind an object: <see cref="Preset"/> sets its depth, <see cref="Softness"/> widens it
    /// into a fading edge, <see cref="Angle"/> the direction it falls in. Made without arguments it paints nothing.
    /// </summary>
    public class BitmapEffectCF : IBitmapEffect
    {
        private readonly bool m_HasShadow;

        public BitmapEffectCF()
        {
        }

        public BitmapEffectCF(int preset, int softness, LightAngle angle)
            : this((BitmapEffectPreset)preset, softness, angle)
        {
        }

        public BitmapEffectCF(BitmapEffectPreset preset, int softness, LightAngle angle)
        {
            m_HasShadow = true;
            Preset = preset;
            Softness = softness;
            Angle = angle;
        }

        public BitmapEffectPreset Preset { get; private set; }

        public int Softness { get; private set; }

        public LightAngle Angle { get; private set; }

        /// <summary>How far the shadow is moved from the object (zero when there is no shadow).</summary>
        public Size ShadowOffset
        {
            get
            {
                if (!m_HasShadow)
                    return Size.Empty;
                int depth = (int)Preset + 1;
                double radians = (int)Angle * Math.PI / 180;
                return new Size((int)Math.Round(Math.Cos(radians) * depth), (int)Math.Round(-Math.Sin(radians) * depth));
            }
        }

        public void DrawBehind(System.Drawing.Graphics graphics, Rectangle bounds)
        {
            if (!m_HasShadow || bounds.Width <= 0 || bounds.Height <= 0)
                return;
            Size offset = ShadowOffset;
            Rectangle shadow = bounds;
            shadow.Offset(offset.Width, offset.Height);
            for (int i = Softness; i >= 0; i--)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(96 / (i + 1), Color.Black)))
                    graphics.FillRectangle(brush, Rectangle.Inflate(shadow, i, i));
            }
        }
    }
}
