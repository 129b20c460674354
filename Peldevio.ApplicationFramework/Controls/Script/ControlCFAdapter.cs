using System;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>
    /// What a screen's script sees of a screen object. Adapters are made afresh on each access, so their events are
    /// kept on the object itself: a handler added through one adapter gets that adapter as sender, and can be removed
    /// through any other adapter of the same object.
    /// </summary>
    public class ControlCFAdapter
    {
        private readonly DrawablePrimitive m_Adapted;

        public ControlCFAdapter(DrawablePrimitive adapted)
        {
            m_Adapted = adapted;
        }

        public bool Visible
        {
            get { return m_Adapted.Visible; }
            set { m_Adapted.Visible = value; }
        }

        public bool IsEnabled
        {
            get { return m_Adapted.EnabledDynamicsValue; }
            set { m_Adapted.EnabledDynamicsValue = value; }
        }

        public event EventHandler Click
        {
            add { m_Adapted.Click += ScriptHandler("Click", value, false); }
            remove { m_Adapted.Click -= ScriptHandler("Click", value, true); }
        }

        public event MouseEventHandler MouseUp
        {
            add { m_Adapted.MouseUp += ScriptHandler("MouseUp", value, false); }
            remove { m_Adapted.MouseUp -= ScriptHandler("MouseUp", value, true); }
        }

        private EventHandler ScriptHandler(string eventName, EventHandler handler, bool remove)
        {
            return (EventHandler)m_Adapted.GetScriptHandler(eventName, handler, () => new EventHandler((s, e) => handler(this, e)), remove);
        }

        private EventHandler ScriptHandler(string eventName, MouseEventHandler handler, bool remove)
        {
            return (EventHandler)m_Adapted.GetScriptHandler(eventName, handler,
                () => new EventHandler((s, e) => handler(this, e as MouseEventArgs ?? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))), remove);
        }
    }
}
