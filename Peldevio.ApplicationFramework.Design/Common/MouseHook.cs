using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>
    /// A low-level mouse hook: while installed, MouseActivity reports every mouse event on the desktop
    /// (a drop-down closes itself on a click outside it).
    /// </summary>
    public class MouseHook
    {
        private const int WH_MOUSE_LL = 14;
        private HookNative.HookProc m_Proc;
        private IntPtr m_Hook = IntPtr.Zero;

        public event EventHandler<MouseHookEventArgs> MouseActivity;

        public bool IsInstalled
        {
            get { return m_Hook != IntPtr.Zero; }
        }

        public void Install()
        {
            if (IsInstalled)
                return;
            m_Proc = HookCallback;
            using (ProcessModule module = Process.GetCurrentProcess().MainModule)
                m_Hook = HookNative.SetWindowsHookEx(WH_MOUSE_LL, m_Proc, HookNative.GetModuleHandle(module.ModuleName), 0);
            if (m_Hook == IntPtr.Zero)
                throw new Win32Exception(Marshal.GetLastWin32Error());
        }

        public void Uninstall()
        {
            if (!IsInstalled)
                return;
            HookNative.UnhookWindowsHookEx(m_Hook);
            m_Hook = IntPtr.Zero;
        }

        private IntPtr HookCallback(int code, IntPtr wParam, IntPtr lParam)
        {
            EventHandler<MouseHookEventArgs> handler = MouseActivity;
            if (code >= 0 && handler != null)
            {
                HookNative.MSLLHOOKSTRUCT data = (HookNative.MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(HookNative.MSLLHOOKSTRUCT));
                WindowsMessages message = (WindowsMessages)wParam.ToInt32();
                int delta = message == WindowsMessages.WM_MOUSEWHEEL ? (short)((data.mouseData >> 16) & 0xFFFF) : 0;
                MouseHookEventArgs e = new MouseHookEventArgs(GetButton(message), 1, data.pt.x, data.pt.y, delta, message);
                handler(this, e);
                if (e.Handled)
                    return new IntPtr(1);
            }
            return HookNative.CallNextHookEx(m_Hook, code, wParam, lParam);
        }

        private static MouseButtons GetButton(WindowsMessages message)
        {
            switch (message)
            {
                case WindowsMessages.WM_LBUTTONDOWN:
                case WindowsMessages.WM_LBUTTONUP:
                    return MouseButtons.Left;
                case WindowsMessages.WM_RBUTTONDOWN:
                case WindowsMessages.WM_RBUTTONUP:
                    return MouseButtons.Right;
                case WindowsMessages.WM_MBUTTONDOWN:
                case WindowsMessages.WM_MBUTTONUP:
                    return MouseButtons.Middle;
                default:
                    return MouseButtons.None;
            }
        }
    }
}
