using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace System.Windows
{
    /// <summary>Makes dialogs (WPF windows and Windows Forms forms) children of the application's main window.</summary>
    public static class WindowExtensions
    {
        private const int GWL_HWNDPARENT = -8;

        /// <summary>The handle of the main window: the WPF application's main window, else the process's main window; zero when there is none.</summary>
        public static IntPtr MainWindowHandle
        {
            get
            {
                Window mainWindow = Application.Current != null ? Application.Current.MainWindow : null;
                if (mainWindow != null)
                    return new WindowInteropHelper(mainWindow).Handle;
                return Process.GetCurrentProcess().MainWindowHandle;
            }
        }

        public static void MakeMainWindowOwner(this Window window)
        {
            Window mainWindow = Application.Current != null ? Application.Current.MainWindow : null;
            if (mainWindow != null && mainWindow != window && mainWindow.IsLoaded)
            {
                window.Owner = mainWindow;
                return;
            }
            IntPtr handle = MainWindowHandle;
            if (handle != IntPtr.Zero)
                new WindowInteropHelper(window).Owner = handle;
        }

        /// <summary>Makes the application's active window the owner (a dialog opened over another dialog stays above it); else the main window.</summary>
        public static void MakeActiveWindowOwner(this Window window)
        {
            Window active = null;
            if (Application.Current != null)
                foreach (Window candidate in Application.Current.Windows)
                    if (candidate.IsActive && candidate != window)
                        active = candidate;
            if (active != null)
                window.Owner = active;
            else
                window.MakeMainWindowOwner();
        }

        /// <summary>Gives the window the application's (brand) icon, the one its main window shows.</summary>
        public static void AssignBrandIconToWindow(this Window window)
        {
            Window mainWindow = Application.Current != null ? Application.Current.MainWindow : null;
            if (mainWindow != null && mainWindow != window && mainWindow.Icon != null)
                window.Icon = mainWindow.Icon;
        }

        public static void MakeMainWindowOwner(this System.Windows.Forms.Form form)
        {
            IntPtr handle = MainWindowHandle;
            if (handle == IntPtr.Zero || handle == form.Handle)
                return;
            SetWindowLong(form.Handle, GWL_HWNDPARENT, handle);
        }

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLongPtr64(IntPtr window, int index, IntPtr value);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr window, int index, IntPtr value);

        private static void SetWindowLong(IntPtr window, int index, IntPtr value)
        {
            if (IntPtr.Size == 8)
                SetWindowLongPtr64(window, index, value);
            else
                SetWindowLong32(window, index, value);
        }
    }
}
