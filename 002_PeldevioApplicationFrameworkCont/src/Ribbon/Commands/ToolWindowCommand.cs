using System;
using System.ComponentModel;
using JetBrains.Annotations;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels;
using Peldevio.ApplicationFramework.Interfaces.WindowManagement;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Commands
{
    /// <summary>
    /// Extended Local delegate command for visibility of tool windows.
    /// </summary>
    public class ToolWindowCommand : LocalDelegateCommand
    {
        #region Fields
        private readonly WindowsViewModel m_ContainingViewModel;
        private bool m_IsOpen;
        private readonly IToolWindow m_ToolWindow;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ToolWindowCommand(WindowsViewModel containingViewModel, IToolWindow toolWindow, System.Action execute)
            : base(containingViewModel, execute)
        {
            m_ToolWindow = toolWindow;
            m_ContainingViewModel = containingViewModel;
            // The command subscribes to the view model and the tool window here and never
            // unsubscribes, so both hold this command alive for their own lifetime.
            m_ContainingViewModel.PropertyChanged += VmOnPropertyChanged;
            m_ToolWindow.Activated += ToolWindowOnActivated;
            m_ToolWindow.Opened += ToolWindowOnOpened;
            m_ToolWindow.Closed += ToolWindowOnClosed;
        }

        #region Properties

        /// <summary>
        /// Returns the underlying ToolWindow instance.
        /// </summary>
        public IToolWindow ToolWindow { get { return m_ToolWindow; } }

        /// <summary>
        /// Returns a bool if this tool window is open
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return m_IsOpen;
            }
            set
            {
                // A request to open is forced to false while showing is not permitted, so in
                // headless mode a window not available when headless can never be reported as
                // open.
                if (!IsVisiblePermitted)
                    value = false;

                if (m_IsOpen == value)
                    return;

                // Opening clears the headless flag so a later leave of headless mode does not show
                // the window a second time.
                if (value)
                    ToolWindow.IsClosedDueToHeadless = false;

                m_IsOpen = value;
                // Raised only on a real change, because the equality check above returns early.
                FirePropertyChanged(() => IsOpen);
            }
        }

        /// <summary>
        /// Whether showing the toolwindow is to be permitted
        /// </summary>
        [UsedImplicitly]
        public bool IsVisiblePermitted
        {
            get
            {
                // Outside headless mode every tool window is permitted; inside it, only those
                // marked available when headless.
                if (m_ContainingViewModel.IsHeadless)
                    return ToolWindow.IsAvailableWhenHeadless;

                return true;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Hook into the ToolWindow Opened event.
        /// </summary>
        private async void ToolWindowOnOpened(object sender, EventArgs e)
        {
            if (IsVisiblePermitted)
            {
                ToolWindow.IsClosedDueToHeadless = false;
                IsOpen = true;
                return;
            }

            // The hide runs through the dispatcher of the window content and is awaited before the
            // flag is set, so the flag and IsOpen are only updated after the hide has run.
            await ToolWindow.Content.Dispatcher.InvokeAsync(HideToolWindow);
            // Marks the window as hidden by headless mode so HandleHeadlessMode shows it again
            // when headless mode ends.
            ToolWindow.IsClosedDueToHeadless = true;
            IsOpen = false;
        }

        /// <summary>
        /// Hook into the ToolWindow Closed event
        /// </summary>
        private void ToolWindowOnClosed(object sender, EventArgs e)
        {
            IsOpen = false;
        }

        /// <summary>
        /// Hook into the ToolWindow Activated event
        /// </summary>
        private void ToolWindowOnActivated(object sender, EventArgs e)
        {
            // Activation can occur without an open or close, so the open state is read from actual
            // visibility.
            IsOpen = ToolWindow.Visible;
        }

        /// <summary>
        /// Hook into the containing view model's property changed event
        /// </summary>
        private void VmOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(WindowsViewModel.IsHeadless))
                HandleHeadlessMode();
        }

        /// <summary>
        /// Hides or restores the tool window when the headless mode changes
        /// </summary>
        private void HandleHeadlessMode()
        {
            if (!IsVisiblePermitted && ToolWindow.Visible)
            {
                ToolWindow.Hide();
                ToolWindow.IsClosedDueToHeadless = true;
            }
            else if (IsVisiblePermitted && !ToolWindow.Visible)
            {
                // Only windows hidden by headless mode are shown again; windows the user closed
                // stay closed.
                if (ToolWindow.IsClosedDueToHeadless)
                {
                    ToolWindow.Show();
                    ToolWindow.IsClosedDueToHeadless = false;
                }
            }

            // Raise property changed to update the UI
            FirePropertyChanged(nameof(IsVisiblePermitted));
        }

        /// <summary>
        /// Hides the tool window
        /// </summary>
        private void HideToolWindow()
        {
            ToolWindow.Hide();
        }
        #endregion
    }
}
