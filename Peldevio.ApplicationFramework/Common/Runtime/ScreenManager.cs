using System.Collections.Generic;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Interfaces;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>
    /// Shows the screens in the main window: a screen fills the window in place of the one before; a popup screen
    /// opens in its own window over the main window, at its location relative to it, until it is closed or another
    /// screen is shown. The screens shown are kept in a history for ActionBackScreen/ActionForwardScreen.
    /// </summary>
    public class ScreenManager : IScreenManager
    {
        /// <summary>
        /// Beyond 50 entries the oldest is dropped.
        /// </summary>
        private const int MaxHistory = 50;
        private readonly List<Screen> m_History = new List<Screen>();
        private readonly List<Screen> m_Popups = new List<Screen>();
        /// <summary>
        /// -1 until the first screen is shown; afterwards the history entry of CurrentScreen.
        /// </summary>
        private int m_HistoryIndex = -1;

        /// <summary>The window the screens are shown in (set by PeldevioApplication.Run).</summary>
        public System.Windows.Forms.Form MainWindow { get; set; }

        public Screen CurrentScreen { get; private set; }

        /// <summary>The popup screens open now, oldest first.</summary>
        public Screen[] OpenPopups
        {
            get { return m_Popups.ToArray(); }
        }

        public void ShowScreen(Screen screen)
        {
            // Calls from other threads are marshalled to the window's thread and wait for it.
            // MainWindow must be set first.
            if (MainWindow.InvokeRequired)
            {
                MainWindow.Invoke(new MethodInvoker(() => ShowScreen(screen)));
                return;
            }
            if (screen.PopupScreen)
            {
                ShowPopup(screen);
                return;
            }
            // Popups close even when the screen asked for is already current.
            CloseAllPopups();
            if (screen == CurrentScreen)
                return;
            // Showing a screen drops the forward history: history A,B,C at B, then showing D,
            // gives A,B,D.
            m_History.RemoveRange(m_HistoryIndex + 1, m_History.Count - m_HistoryIndex - 1);
            m_History.Add(screen);
            // Dropping the first entry shifts the rest down, so the index below is still the last
            // entry.
            if (m_History.Count > MaxHistory)
                m_History.RemoveAt(0);
            m_HistoryIndex = m_History.Count - 1;
            Display(screen);
        }

        public void CloseScreen(Screen screen)
        {
            if (MainWindow.InvokeRequired)
            {
                MainWindow.Invoke(new MethodInvoker(() => CloseScreen(screen)));
                return;
            }
            // A popup is hidden, not disposed, so it can be shown again. Closing the current
            // screen goes back in history; at the first entry, nothing happens. Any other screen
            // is ignored.
            if (m_Popups.Remove(screen))
            {
                screen.Hide();
                ((ScreenAdapter)screen.Adapter).RaiseClosed();
            }
            else if (screen == CurrentScreen)
                ActionBackScreen();
        }

        public void ActionBackScreen()
        {
            Walk(-1);
        }

        public void ActionForwardScreen()
        {
            Walk(1);
        }

        private void Walk(int step)
        {
            if (MainWindow.InvokeRequired)
            {
                MainWindow.Invoke(new MethodInvoker(() => Walk(step)));
                return;
            }
            // A step out of range does nothing, popups included: there is no back from the first
            // screen and no forward from the last.
            int index = m_HistoryIndex + step;
            if (index < 0 || index >= m_History.Count)
                return;
            m_HistoryIndex = index;
            CloseAllPopups();
            Display(m_History[index]);
        }

        private void Display(Screen screen)
        {
            Screen previous = CurrentScreen;
            // The same screen again is not re-shown and raises no Opened or Closed.
            if (screen == previous)
                return;
            if (screen.Parent != MainWindow)
            {
                // A form must stop being top-level before it can be added as a child control of
                // the main window.
                screen.TopLevel = false;
                MainWindow.Controls.Add(screen);
            }
            screen.Show();
            screen.BringToFront();
            // CurrentScreen changes before the previous screen's Closed and the new screen's
            // Opened, so their handlers already see the new screen.
            CurrentScreen = screen;
            if (previous != null)
            {
                previous.Hide();
                ((ScreenAdapter)previous.Adapter).RaiseClosed();
            }
            ((ScreenAdapter)screen.Adapter).RaiseOpened();
        }

        private void ShowPopup(Screen screen)
        {
            // An open popup is only activated; it is neither moved nor opened again.
            if (m_Popups.Contains(screen))
            {
                screen.Activate();
                return;
            }
            screen.StartPosition = FormStartPosition.Manual;
            // ScreenLocation is relative to the main window's client area, converted here to
            // screen coordinates.
            screen.Location = MainWindow.PointToScreen(screen.ScreenLocation);
            screen.ShowInTaskbar = false;
            screen.TopMost = MainWindow.TopMost;
            // Owned by the main window, so it stays in front of it and is minimized and closed
            // with it.
            screen.Owner = MainWindow;
            m_Popups.Add(screen);
            screen.Show();
            ((ScreenAdapter)screen.Adapter).RaiseOpened();
        }

        private void CloseAllPopups()
        {
            // Walks a copy, because CloseScreen removes each popup from m_Popups.
            foreach (Screen popup in m_Popups.ToArray())
                CloseScreen(popup);
        }
    }
}
