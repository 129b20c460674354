using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// An object that a screen paints and sends mouse input to (it has no window of its own): the screen paints its
    /// DrawingPrimitives in order and gives a press to the top-most shown, enabled one under the pointer. An object is
    /// shown while both Visible and VisibleDynamicsValue are set, blinks while BlinkDynamicsValue or IsBlinkEnabled is set, and takes
    /// input while EnabledDynamicsValue is set. A change asks the screen that paints it (<see cref="Owner"/>) to repaint.
    /// </summary>
    public abstract class DrawablePrimitive : BindableObject, ISupportInitialize
    {
        private Rectangle m_Bounds;
        private bool m_Visible = true;
        private bool m_VisibleDynamicsValue = true;
        private bool m_EnabledDynamicsValue = true;
        private bool m_BlinkDynamicsValue;
        private bool m_IsBlinkEnabled;
        private int m_BlinkInterval = 500;
        private int m_InitCount;
        private Control m_Owner;
        private Dictionary<KeyValuePair<string, Delegate>, Delegate> m_ScriptHandlers;

        public event EventHandler MouseDown;

        public event EventHandler MouseUp;

        public event EventHandler Click;

        public string Name { get; set; }

        /// <summary>The name of the screen the object was placed on.</summary>
        public string ScreenOwnerName { get; set; }

        public int Left
        {
            get { return m_Bounds.X; }
            set { SetBounds(new Rectangle(value, m_Bounds.Y, m_Bounds.Width, m_Bounds.Height)); }
        }

        public int Top
        {
            get { return m_Bounds.Y; }
            set { SetBounds(new Rectangle(m_Bounds.X, value, m_Bounds.Width, m_Bounds.Height)); }
        }

        public int Width
        {
            get { return m_Bounds.Width; }
            set { SetBounds(new Rectangle(m_Bounds.X, m_Bounds.Y, value, m_Bounds.Height)); }
        }

        public int Height
        {
            get { return m_Bounds.Height; }
            set { SetBounds(new Rectangle(m_Bounds.X, m_Bounds.Y, m_Bounds.Width, value)); }
        }

        [Browsable(false)]
        public Rectangle Bounds
        {
            get { return m_Bounds; }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set { Set(ref m_Visible, value, "Visible"); }
        }

        public bool VisibleDynamicsValue
        {
            get { return m_VisibleDynamicsValue; }
            set { Set(ref m_VisibleDynamicsValue, value, "VisibleDynamicsValue"); }
        }

        public bool EnabledDynamicsValue
        {
            get { return m_EnabledDynamicsValue; }
            set { Set(ref m_EnabledDynamicsValue, value, "EnabledDynamicsValue"); }
        }

        public bool BlinkDynamicsValue
        {
            get { return m_BlinkDynamicsValue; }
            set { Set(ref m_BlinkDynamicsValue, value, "BlinkDynamicsValue"); }
        }

        public bool IsBlinkEnabled
        {
            get { return m_IsBlinkEnabled; }
            set { Set(ref m_IsBlinkEnabled, value, "IsBlinkEnabled"); }
        }

        /// <summary>Milliseconds the object is shown, and then hidden, while it blinks.</summary>
        public int BlinkInterval
        {
            get { return m_BlinkInterval; }
            set { Set(ref m_BlinkInterval, value, "BlinkInterval"); }
        }

        [Browsable(false)]
        public bool IsShown
        {
            get { return m_Visible && m_VisibleDynamicsValue; }
        }

        [Browsable(false)]
        public bool IsEnabled
        {
            get { return m_EnabledDynamicsValue; }
        }

        [Browsable(false)]
        public bool IsBlinking
        {
            get { return m_BlinkDynamicsValue || m_IsBlinkEnabled; }
        }

        /// <summary>True while the object must be repainted as time passes (blinking, or showing the time).</summary>
        [Browsable(false)]
        public virtual bool IsAnimated
        {
            get { return IsBlinking; }
        }

        /// <summary>The screen that paints this object; set by the screen.</summary>
        [Browsable(false)]
        public Control Owner
        {
            get { return m_Owner; }
            set { m_Owner = value; }
        }

        /// <summary>The area the object paints in (its bounds and what it paints around them).</summary>
        [Browsable(false)]
        public virtual Rectangle PaintBounds
        {
            get { return Rectangle.Inflate(m_Bounds, 6, 6); }
        }

        public abstract void Draw(Graphics graphics);

        /// <summary>Draws the object if it is shown (and, while it blinks, in the shown half of the blink).</summary>
        public void Paint(Graphics graphics)
        {
            if (!IsShown || IsBlinking && Environment.TickCount / Math.Max(1, m_BlinkInterval) % 2 != 0)
                return;
            Draw(graphics);
        }

        public virtual bool HitTest(Point point)
        {
            return m_Bounds.Contains(point);
        }

        protected internal virtual void OnMouseDown(MouseEventArgs e)
        {
            EventHandler handler = MouseDown;
            if (handler != null)
                handler(this, e);
        }

        protected internal virtual void OnMouseUp(MouseEventArgs e)
        {
            EventHandler handler = MouseUp;
            if (handler != null)
                handler(this, e);
        }

        protected internal virtual void OnClick(MouseEventArgs e)
        {
            EventHandler handler = Click;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>Asks the owner screen to repaint the object (from any thread; not while it is being set up).</summary>
        public void Invalidate()
        {
            Control owner = m_Owner;
            if (owner == null || m_InitCount > 0 || owner.IsDisposed || !owner.IsHandleCreated)
                return;
            Rectangle area = PaintBounds;
            if (owner.InvokeRequired)
                owner.BeginInvoke((MethodInvoker)delegate { owner.Invalidate(area); });
            else
                owner.Invalidate(area);
        }

        protected void SetBounds(Rectangle bounds)
        {
            if (bounds == m_Bounds)
                return;
            Invalidate();
            m_Bounds = bounds;
            Invalidate();
        }

        /// <summary>Sets a property's field; when it changes, tells the bindings and repaints.</summary>
        protected bool Set<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            Invalidate();
            return true;
        }

        /// <summary>Sets a Value field; tells the bindings and repaints when the value or its type changes.</summary>
        protected void SetValue(ref VariantValue field, VariantValue value)
        {
            bool changed = !Equals(field.Value, value.Value);
            field = value;
            if (changed)
            {
                OnPropertyChanged("Value");
                Invalidate();
            }
        }

        public void BeginInit()
        {
            m_InitCount++;
        }

        public void EndInit()
        {
            if (m_InitCount > 0 && --m_InitCount == 0)
                Invalidate();
        }

        /// <summary>
        /// The handler that stands in for a script's handler on this object (made by <paramref name="create"/> the first
        /// time) for the named event, so that a handler added through one adapter can be removed through another.
        /// </summary>
        internal Delegate GetScriptHandler(string eventName, Delegate scriptHandler, Func<Delegate> create, bool remove)
        {
            if (scriptHandler == null)
                return null;
            if (m_ScriptHandlers == null)
                m_ScriptHandlers = new Dictionary<KeyValuePair<string, Delegate>, Delegate>();
            KeyValuePair<string, Delegate> key = new KeyValuePair<string, Delegate>(eventName, scriptHandler);
            Delegate handler;
            if (!m_ScriptHandlers.TryGetValue(key, out handler) && !remove)
                m_ScriptHandlers[key] = handler = create();
            if (remove)
                m_ScriptHandlers.Remove(key);
            return handler;
        }
    }
}
