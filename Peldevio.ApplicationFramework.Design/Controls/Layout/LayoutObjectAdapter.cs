using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Layout
{
    /// <summary>
    /// The position, size, rotation and stacking of an element placed on the screen's canvas, as the designer
    /// changes them (moving, resizing around a fixed corner, rotating about the centre).
    /// </summary>
    public class LayoutObjectAdapter : ILayoutObjectAdapter, ILayoutObjectAdapterCF
    {
        private readonly FrameworkElement m_Element;

        public LayoutObjectAdapter(FrameworkElement element)
        {
            m_Element = element;
        }

        public virtual double Left
        {
            get { return ValueOrZero(Canvas.GetLeft(m_Element)); }
            set { Canvas.SetLeft(m_Element, value); }
        }

        public virtual double Top
        {
            get { return ValueOrZero(Canvas.GetTop(m_Element)); }
            set { Canvas.SetTop(m_Element, value); }
        }

        /// <summary>The set width, or the laid-out width of an element that sizes itself.</summary>
        public virtual double Width
        {
            get { return double.IsNaN(m_Element.Width) ? m_Element.ActualWidth : m_Element.Width; }
            set { m_Element.Width = value; }
        }

        public virtual double Height
        {
            get { return double.IsNaN(m_Element.Height) ? m_Element.ActualHeight : m_Element.Height; }
            set { m_Element.Height = value; }
        }

        public int ZIndex
        {
            get { return Panel.GetZIndex(m_Element); }
            set { Panel.SetZIndex(m_Element, value); }
        }

        /// <summary>The angle (degrees) the element is turned by about its centre.</summary>
        public double RotationAngle
        {
            get
            {
                RotateTransform rotation = m_Element.RenderTransform as RotateTransform;
                return rotation == null ? 0 : rotation.Angle;
            }
            set
            {
                m_Element.RenderTransformOrigin = new Point(0.5, 0.5);
                m_Element.RenderTransform = value == 0 ? Transform.Identity : new RotateTransform(value);
            }
        }

        /// <summary>Moves the element to (left, top), or by (left, top) when relative.</summary>
        public void Move(double left, double top, bool relative)
        {
            Left = relative ? Left + left : left;
            Top = relative ? Top + top : top;
        }

        /// <summary>Sets the size; the fixed corner (or the centre) stays where it is, else the top left does.</summary>
        public virtual void Resize(double width, double height, Corner fixedCorner)
        {
            double dx = Width - width, dy = Height - height;
            double left = Left, top = Top;
            Width = width;
            Height = height;
            // Fixed bottom right: the element grows or shrinks towards the top left; fixed centre: on all sides.
            double share = fixedCorner == Corner.BottomRight ? 1 : fixedCorner == Corner.C ? 0.5 : 0;
            Left = left + dx * share;
            Top = top + dy * share;
        }

        public double GetValue(DependencyProperty dependencyProperty)
        {
            return Convert.ToDouble(m_Element.GetValue(dependencyProperty));
        }

        public void SetValue(DependencyProperty dependencyProperty, double value)
        {
            m_Element.SetValue(dependencyProperty, value);
        }

        int ILayoutObjectAdapterCF.Width
        {
            get { return (int)Math.Round(Width); }
            set { Width = value; }
        }

        int ILayoutObjectAdapterCF.Height
        {
            get { return (int)Math.Round(Height); }
            set { Height = value; }
        }

        private static double ValueOrZero(double value)
        {
            return double.IsNaN(value) ? 0 : value;
        }
    }
}
