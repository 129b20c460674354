using System.Linq;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public class WindowHelper
    {
        /// <summary>Finds the window the user works in.</summary>
        public static FrameworkElement GetActiveWindow()
        {
            var application = Application.Current;
            return application == null ? null : application.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive) ?? application.MainWindow;
        }
    }
}
