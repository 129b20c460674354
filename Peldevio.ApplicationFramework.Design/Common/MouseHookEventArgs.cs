using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>A mouse event anywhere on the desktop; Handled swallows it.</summary>
    public class MouseHookEventArgs : MouseEventArgs
    {
        public MouseHookEventArgs(MouseButtons button, int clicks, int x, int y, int delta, WindowsMessages mouseButtonStatus)
            : base(button, clicks, x, y, delta)
        {
            MouseButtonStatus = mouseButtonStatus;
        }

        /// <summary>The message of the event (button down, up, move, wheel).</summary>
        public WindowsMessages MouseButtonStatus { get; private set; }

        public bool Handled { get; set; }
    }
}
