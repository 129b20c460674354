using System;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>A screen's adapter (Form.Adapter): showing and closing go through the screen manager.</summary>
    public class ScreenAdapter : IScreenAdapter
    {
        private readonly Controls.Controls.Form m_Screen;

        public ScreenAdapter(Controls.Controls.Form screen)
        {
            m_Screen = screen;
        }

        public event EventHandler Opened;

        public event EventHandler Closed;

        public Controls.Controls.Form AdaptedObject
        {
            get { return m_Screen; }
        }

        public void Show()
        {
            // The manager is looked up on every call, so it must be registered before any screen
            // is shown or closed.
            ServiceContainerCF.GetService<IScreenManager>().ShowScreen(m_Screen);
        }

        public void Close()
        {
            ServiceContainerCF.GetService<IScreenManager>().CloseScreen(m_Screen);
        }

        internal void RaiseOpened()
        {
            // The handler is copied first, so one removed on another thread in the meantime does
            // not cause a null call.
            EventHandler handler = Opened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void RaiseClosed()
        {
            EventHandler handler = Closed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
