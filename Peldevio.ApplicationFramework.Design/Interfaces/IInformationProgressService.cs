using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IInformationProgressService
    {
        IProgressTask CurrentTask { get; }
        int TaskCount { get; }
        bool SupressProgressBar { get; set; }
        event EventHandler ProgressClosed;
        event EventHandler ProgressTaskChanged;
        IProgressTask BeginTask(string name, bool isAbortable, FrameworkElement uiOwner, bool setOwner);
        /// <summary>
        /// Ends a task by name, so pass the name given to BeginTask.
        /// </summary>
        void EndTask(string name);
    }
}
