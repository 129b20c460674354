using System.Linq;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public class WindowHelper
    {
        /// <summary>Finds the window the user works in.</summary>
        private readonly IWindowService m_WindowService;

        public WindowHelper(IWindowService windowService)
        {
            m_WindowService = windowService;
        }

        /// <summary>The active WPF window, else the main window of the window service (null when neither is known).</summary>
        public FrameworkElement GetActiveWindow()
        {
            var application = Application.Current;
            var active = application == null ? null : application.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
            return active ?? (m_WindowService == null ? null : m_WindowService.MainWindow);
        }
    }
}
