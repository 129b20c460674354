using System.Windows.Media;
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public interface IToolWindow
    {
        string Title { get; }
        ImageSource ImageSource { get; }
        string FontIcon { get; }
        FrameworkElement Content { get; }
        bool Visible { get; }
        bool IsAvailableWhenHeadless { get; }
        /// <summary>
        /// The only settable member: IsAvailableWhenHeadless is fixed per window, while this flag
        /// records a close made because of headless mode.
        /// </summary>
        bool IsClosedDueToHeadless { get; set; }
        event EventHandler Opened;
        event EventHandler Closed;
        event EventHandler Activated;
        void Show();
        void Hide();
        void Close();
    }
}
