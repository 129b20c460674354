using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public interface IWindowService
    {
        Window MainWindow { get; }
        /// <summary>
        /// Typed as object, so callers cast it to the window type they expect.
        /// </summary>
        object ActiveScreenWindow { get; }
        bool IsMainWindowOnTop();
        void DeactivateMainForm(bool deactivate);
    }
}
