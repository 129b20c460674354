using System.Collections.Generic;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public interface IWindowServiceIde : IWindowService
    {
        IEnumerable<IToolWindow> ToolWindows { get; }
        void ChildWindowOpened(object childWindow);
        void ChildWindowClosed(object childWindow);
        void EnableSwitcher();
        void DisableSwitcher();
        /// <summary>
        /// A single call covers both: false disables the tool windows and the ribbon, true enables
        /// them.
        /// </summary>
        void EnableToolWindowsAndRibbon(bool enable);
    }
}
