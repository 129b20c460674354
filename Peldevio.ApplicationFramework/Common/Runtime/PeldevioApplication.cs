using System;
using System.Threading;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>The program's main window and message loop.</summary>
    public static class PeldevioApplication
    {
        /// <summary>Routes unhandled exceptions to GlobalsBase.ManageUnhandledException and applies the backlight settings.</summary>
        public static void Initialize()
        {
            // Each call adds handlers again, so calling Initialize twice reports every failure
            // twice.
            Application.ThreadException += OnThreadException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            // Instance must be set before Initialize.
            GlobalsBase.Instance.SetBacklight();
        }

        /// <summary>
        /// Opens the main window (title, size, place, border and topmost from the project settings) showing the first
        /// screen, and runs the message loop until the window is closed.
        /// </summary>
        public static void Run(Controls.Controls.Form firstScreen)
        {
            ProjectSettings settings = GlobalsBase.Instance.m_ProjectSettings;
            System.Windows.Forms.Form window = new System.Windows.Forms.Form();
            window.Text = settings.MainScreenTitle;
            // Manual placement, so StartupLocation is used instead of a place Windows picks.
            window.StartPosition = FormStartPosition.Manual;
            window.Location = settings.StartupLocation;
            window.FormBorderStyle = WindowBorder(settings.BorderStyle);
            window.MaximizeBox = false;
            // ClientSize, so the area the screens fill is exactly MainScreenSize, whatever the
            // border takes.
            window.ClientSize = settings.MainScreenSize;
            window.TopMost = settings.Topmost;
            // Maximizing overrides the size and location set above.
            if (settings.MaximizeOnStartup)
                window.WindowState = FormWindowState.Maximized;
            window.Shown += delegate { StopWatchCF.Send("First screen shown"); };
            // The cast needs the registered screen manager to be this ScreenManager; any other
            // implementation throws InvalidCastException.
            ScreenManager screens = (ScreenManager)ServiceContainerCF.GetService<IScreenManager>();
            // Set before the first screen is shown, because ScreenManager adds screens to
            // MainWindow and marshals calls through it.
            screens.MainWindow = window;
            try
            {
                firstScreen.Adapter.Show();
                Application.Run(window);
            }
            finally
            {
                // Cleared in finally, also when the loop ends by an exception, so the manager does
                // not keep the disposed window.
                screens.MainWindow = null;
                window.Dispose();
            }
        }

        /// <summary>
        /// Any border style not listed, including one added later, gives a borderless window.
        /// </summary>
        private static FormBorderStyle WindowBorder(ScreenBorderStyle style)
        {
            switch (style)
            {
                case ScreenBorderStyle.FixedSingle:
                case ScreenBorderStyle.Block:
                case ScreenBorderStyle.ThickSolid:
                    return FormBorderStyle.FixedSingle;
                case ScreenBorderStyle.Fixed3D:
                    return FormBorderStyle.Fixed3D;
                case ScreenBorderStyle.FixedDialog:
                case ScreenBorderStyle.Floating:
                    return FormBorderStyle.FixedDialog;
                default:
                    return FormBorderStyle.None;
            }
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            GlobalsBase.ManageUnhandledException(e.Exception, false);
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; the cast then passes null.
            GlobalsBase.ManageUnhandledException(e.ExceptionObject as Exception, e.IsTerminating);
        }
    }
}
