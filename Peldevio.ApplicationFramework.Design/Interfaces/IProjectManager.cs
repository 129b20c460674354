using Peldevio.ApplicationFramework.Interfaces.Events;
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Opens, saves and closes the project and raises events along its life.
    /// </summary>
    public interface IProjectManager
    {
        IProject Project { get; }
        bool IsProjectOpen { get; }
        bool IsProjectClosing { get; }
        string PropertyStringTerminalIp { get; }
        event EventHandler<ProjectOpenedEventArgs> ProjectOpened;
        event EventHandler ProjectCreated;
        event EventHandler ProjectClosing;
        event EventHandler ProjectClosed;
        void AddNewDesigner(Type designerType, bool show, bool select);
        /// <summary>
        /// Takes an array so several files can be imported in one call.
        /// </summary>
        void ImportFile(string[] fileNames);
        void SaveProject(FrameworkElement activeElement);
        void ShowBackupProject(string projectPath);
    }
}
