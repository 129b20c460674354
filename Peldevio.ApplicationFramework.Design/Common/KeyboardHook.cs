using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>A low-level keyboard hook: while installed, KeyDown reports every key pressed (Handled swallows it).</summary>
    public class KeyboardHook
    {
        private const int WH_KEYBOARD_LL = 13;
        private HookNative.HookProc m_Proc;
        private IntPtr m_Hook = IntPtr.Zero;

        public event KeyEventHandler KeyDown;

        public void Install()
        {
            if (m_Hook != IntPtr.Zero)
                return;
            m_Proc = HookCallback;
            using (ProcessModule module = Process.GetCurrentProcess().MainModule)
                m_Hook = HookNative.SetWindowsHookEx(WH_KEYBOARD_LL, m_Proc, HookNative.GetModuleHandle(module.ModuleName), 0);
            if (m_Hook == IntPtr.Zero)
                throw new Win32Exception(Marshal.GetLastWin32Error());
        }

        public void Uninstall()
        {
            if (m_Hook == IntPtr.Zero)
                return;
            HookNative.UnhookWindowsHookEx(m_Hook);
            m_Hook = IntPtr.Zero;
        }

        private IntPtr HookCallback(int code, IntPtr wParam, IntPtr lParam)
        {
            KeyEventHandler handler = KeyDown;
            WindowsMessages message = (WindowsMessages)wParam.ToInt32();
            if (code >= 0 && handler != null && (message == WindowsMessages.WM_KEYDOWN || message == WindowsMessages.WM_SYSKEYDOWN))
            {
                Keys key = (Keys)Marshal.ReadInt32(lParam) | Control.ModifierKeys;
                KeyEventArgs e = new KeyEventArgs(key);
                handler(this, e);
                if (e.Handled)
                    return new IntPtr(1);
            }
            return HookNative.CallNextHookEx(m_Hook, code, wParam, lParam);
        }
    }
}
