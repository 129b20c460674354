using System;
using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Tools.Expressions;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// Painting and input of the screen's DrawingPrimitives: the screen is filled with its Background brush and the
    /// primitives are painted over it in order; a press goes to the top-most shown, enabled primitive under the
    /// pointer, which gets the release as well, and a release still over it is a Click. Blinking primitives and
    /// clocks are repainted as time passes; bindings (of primitives and of controls) that go through expressions take
    /// their values again when the expressions may have changed.
    /// </summary>
    public partial class Form
    {
        private Timer m_AnimationTimer;
        private DrawablePrimitive m_PressedPrimitive;

        partial void InitializeDrawing()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            m_AnimationTimer = new Timer { Interval = 250 };
            m_AnimationTimer.Tick += OnAnimationTick;
            ExpressionManager.Reevaluate += OnExpressionsReevaluate;
            Disposed += delegate
            {
                ExpressionManager.Reevaluate -= OnExpressionsReevaluate;
                m_AnimationTimer.Dispose();
            };
        }

        partial void OnDrawingPrimitiveAdded(DrawablePrimitive primitive)
        {
            primitive.Owner = this;
            primitive.Invalidate();
        }

        /// <summary>The top-most shown, enabled primitive at <paramref name="point"/>; null when there is none.</summary>
        public DrawablePrimitive GetPrimitiveAt(Point point)
        {
            for (int i = DrawingPrimitives.Count - 1; i >= 0; i--)
            {
                DrawablePrimitive primitive = DrawingPrimitives[i];
                if (primitive.IsShown && primitive.IsEnabled && primitive.HitTest(point))
                    return primitive;
            }
            return null;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Background != null && !Background.IsEmpty)
                Background.Fill(e.Graphics, ClientRectangle);
            else
                base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (DrawablePrimitive primitive in DrawingPrimitives)
            {
                if (primitive.PaintBounds.IntersectsWith(e.ClipRectangle))
                    primitive.Paint(e.Graphics);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_PressedPrimitive = GetPrimitiveAt(e.Location);
            if (m_PressedPrimitive != null)
                m_PressedPrimitive.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            DrawablePrimitive primitive = m_PressedPrimitive;
            m_PressedPrimitive = null;
            if (primitive == null)
                return;
            primitive.OnMouseUp(e);
            if (primitive.IsShown && primitive.IsEnabled && primitive.HitTest(e.Location))
                primitive.OnClick(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            m_AnimationTimer.Enabled = Visible;
        }

        private void OnAnimationTick(object sender, EventArgs e)
        {
            foreach (DrawablePrimitive primitive in DrawingPrimitives)
            {
                if (primitive.IsShown && primitive.IsAnimated)
                    primitive.Invalidate();
            }
        }

        private void OnExpressionsReevaluate(object sender, EventArgs e)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)PushExpressionBindings);
                return;
            }
            PushExpressionBindings();
        }

        private void PushExpressionBindings()
        {
            foreach (DynamicBinding binding in m_DynamicBindings.ToArray())
            {
                BoolDynamicsConverterCF converter = binding.Converter as BoolDynamicsConverterCF;
                if (converter != null && converter.UsesExpression || binding.Converter is ExpressionConverterCF)
                {
                    if (binding.BindableComponent is Control)
                        binding.ReadValue();
                    else
                        binding.PushValue();
                }
            }
        }
    }
}
