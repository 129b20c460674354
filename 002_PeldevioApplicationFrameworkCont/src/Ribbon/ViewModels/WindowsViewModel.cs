/*
 * Builds the ribbon's windows group, with one toggle command per tool window from the window
 * service and a headless flag for the open project. The project-opened event and the
 * target-changed event both only raise a change notification for IsHeadless, so bindings read it
 * again. The command list is built on the first read of ToolWindows. Each command's action finds
 * its own entry in that list to decide whether to show or close its window.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    using global::System.Collections.ObjectModel;
    using global::System.Linq;
    using global::Core.Api.Service;
    using global::Core.Component.Api.Attributes;
    using global::Peldevio.ApplicationFramework.Common.Commands;
    using global::Peldevio.ApplicationFramework.Controls.Ribbon.Commands;
    using global::Peldevio.ApplicationFramework.Interfaces;
    using global::Peldevio.ApplicationFramework.Interfaces.Events;
    using global::Peldevio.ApplicationFramework.Interfaces.WindowManagement;
    using global::Peldevio.ApplicationFramework.Resources.Texts;
    using System.Windows;
    using System;

    public class WindowsViewModel : RibbonGroupViewModel
    {
        private ObservableCollection<ToolWindowCommand> toolWindows;
        private IWindowServiceIde windowServiceIde;
        /// <summary>
        /// Source of the project for IsHeadless; it is the same instance whose ProjectOpened event
        /// is hooked in the constructor.
        /// </summary>
        private readonly IProjectManager projectManager;

        public WindowsViewModel()
            : this(ServiceContainerCF.GetService<IProjectManager>(), ServiceContainerCF.GetService<IEventBrokerService>())
        {
        }

        public WindowsViewModel(IProjectManager projectManager, IEventBrokerService eventBroker)
        {
            this.projectManager = projectManager;

            Title = CommandTextsIde.WindowsGroupTitle;
            LargeImage = new Uri("pack://application:,,,/Controls;component/Resources/MainMenuLarge.png");
            // This subscription and the ProjectOpened hook below both lead to UpdateTabsCommand.
            eventBroker.Subscribe<TargetChangedEvent, TargetChangedEventArgs>(OnEventTargetChanged);

            projectManager.ProjectOpened += OnProjectOpened; ;
        }

        private void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            UpdateTabsCommand();
        }

        private void OnEventTargetChanged(TargetChangedEventArgs args)
        {
            UpdateTabsCommand();
        }

        public Boolean IsHeadless
        {
            get
            {
                IProject project = projectManager.Project;
                // With no project open the flag reads false rather than touching a null project.
                if (project == null)
                {
                    return false;
                }
                return project.IsHeadless;
            }
        }

        /// <summary>
        /// Accessor for the <see cref="IWindowServiceIde"/> service.
        /// </summary>
        /// <returns>The <see cref="IWindowServiceIde"/> service.</returns>
        public IWindowServiceIde WindowServiceIde
        {
            get
            {
                // The service is kept only once a lookup returns non-null; if the lookup gives
                // null, the next read tries again.
                if (windowServiceIde == null)
                {
                    windowServiceIde = ServiceContainerCF.GetServiceSafe<IWindowServiceIde>();
                }
                return windowServiceIde; ;
            }
        }

        public ObservableCollection<ToolWindowCommand> ToolWindows
        {
            get
            {
                if (toolWindows == null)
                {
                    // The field is assigned before the loop because CreateToolWindowCommand adds
                    // through this same getter; with the field still null, each add would start
                    // the build over.
                    toolWindows = new ObservableCollection<ToolWindowCommand>();
                    // Commands are made from the service's tool windows at first read only;
                    // nothing in this class rebuilds the list afterwards.
                    foreach (IToolWindow toolWindow in WindowServiceIde.ToolWindows)
                    {
                        CreateToolWindowCommand(toolWindow);
                    }

                }
                return toolWindows;
            }
        }
        private void UpdateTabsCommand()
        {
            // Raising the notification is enough, since the getter works out IsHeadless from the
            // current project each time.
            FirePropertyChanged(nameof(IsHeadless));
        }

        private void CreateToolWindowCommand(IToolWindow toolWindow)
        {
            // The lambda captures this toolWindow, so each command toggles its own window.
            var newToolbarItem = new ToolWindowCommand(this, toolWindow, () => ToggleOpenState(toolWindow));

            newToolbarItem.LargeImage = toolWindow.ImageSource;
            // The same image source serves as both the large and the small image.
            newToolbarItem.SmallImage = toolWindow.ImageSource;

            newToolbarItem.FontIcon = toolWindow.FontIcon;
            newToolbarItem.Text = toolWindow.Title;
            newToolbarItem.ToolTipDescription = ToolTipTextForShowHideToolWindow(toolWindow.Title);

            ToolWindows.Add(newToolbarItem);
        }

        private static String ToolTipTextForShowHideToolWindow(string toolName)
        {
            return string.Format(TextsIde.ShowHideToolTooltip, toolName);
        }

        private void ToggleOpenState(IToolWindow toolWindow)
        {
            // The command is found by reference comparison of its ToolWindow; its IsOpen then
            // chooses between Show and Close.
            var toolWindowCommand = ToolWindows.First(toolCommand => (toolCommand.ToolWindow == toolWindow));

            if (toolWindowCommand == null)
            {
                return;
            }

            if (toolWindowCommand.IsOpen)
            {
                toolWindow.Show();
            }
            else
            {
                toolWindow.Close();
            }
        }
    }
}
