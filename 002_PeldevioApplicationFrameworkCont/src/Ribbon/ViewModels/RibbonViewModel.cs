/*
 * Ribbon view model that exposes target-dependent visibility flags, undo and redo state, and the
 * recent-projects and undo drop-down lists to the ribbon view. The constructor subscribes to
 * target-change events. When a project manager exists, it also subscribes to user-idle,
 * project-opened and system-tab feature changes, and if a project is already open it reads the
 * current target at once. Each target switch runs InitializeTargetSpecificItems, which sets the
 * CE, panel, key-panel and headless flags; each flag setter raises change notifications for the
 * computed properties that depend on it. Undo and redo enablement is polled on user idle, and both
 * drop-down lists are rebuilt each time their menu opens.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Threading;
using Core.Api.Feature;
using Core.Api.Platform;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Features;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using ApplicationCommands = Peldevio.ApplicationFramework.Common.Commands.ApplicationCommands;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public partial class RibbonViewModel : LocalViewModel
    {
        private bool isUndoDropDownOpen;
        private bool isApplicationMenuOpen;
        private ICommand recentProjectCommand;
        private ObservableCollection<LocalDelegateCommand> undoCommands;
        private ObservableCollection<RecentProjectInfo> recentProjects;
        private bool isCe;
        private bool isPanel;
        private IProjectManager projectManager;
        private ITargetService targetService;
        /// <summary>
        /// Created at the end of the constructor and updated by the user-idle handler, which sets
        /// its titles either to the default or to the active undo service's descriptions.
        /// </summary>
        private readonly UndoAndRedoTooltip undoAndRedoTooltip;
        private bool isUndoEnabled;
        private bool isRedoEnabled;
        private bool isKeyPanel;
        private bool isHeadless;
        private IApplicationService applicationService;
        private readonly ILazy<IFeatureSecurityServiceIde> featureSecurityService;
        private readonly ILazy<ISystemGenerationService> systemGenerationService;

        public UndoAndRedoTooltip UndoAndRedoTooltip => undoAndRedoTooltip;

        /// <summary>
        /// Resolves both lazy services from the service container; the other constructor takes them
        /// directly and asserts that neither is null.
        /// </summary>
        public RibbonViewModel()
            : this(ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>(), ServiceContainerCF.GetServiceLazy<ISystemGenerationService>())
        {
        }

        public RibbonViewModel(ILazy<IFeatureSecurityServiceIde> featureSecurityService, ILazy<ISystemGenerationService> systemGenerationService)
        {
            Assert.IsNotNull(featureSecurityService, "featureSecurityService");
            Assert.IsNotNull(systemGenerationService, "systemGenerationService");
            this.featureSecurityService = featureSecurityService;
            this.systemGenerationService = systemGenerationService;
            // InitializeServices has to run before the project check because it is what assigns
            // projectManager. When no project manager is registered it returns early and leaves
            // that field null, so the flags are then set only by later TargetChangedEvent
            // notifications.
            InitializeServices();

            if (projectManager != null && projectManager.IsProjectOpen)
            {
                InitializeCurrentTarget();
            }

            undoAndRedoTooltip = new UndoAndRedoTooltip();
        }

        private ITerminal Terminal
        {
            // Reads the targetService field, not the targetInfo property, so it yields null until
            // targetInfo has been read once and cached the service; the panel flag setters treat
            // that null as no terminal.
            get { return targetService?.CurrentTargetInfo.TerminalDescription as ITerminal; }
        }

        public IApplicationService ApplicationService
        {
            get { return applicationService ?? (applicationService = ServiceContainerCF.GetService<IApplicationService>()); }
        }

        public ObservableCollection<LocalDelegateCommand> UndoCommands
        {
            get { return undoCommands ?? (undoCommands = new ObservableCollection<LocalDelegateCommand>()); }
        }

        public bool IsUndoDropDownOpen
        {
            get { return isUndoDropDownOpen; }
            set
            {
                if (isUndoDropDownOpen == value)
                {
                    return;
                }

                isUndoDropDownOpen = value;

                // Only a change to true rebuilds the list from the active undo service; setting it
                // to false just records the state and leaves the old commands until the next open.
                if (isUndoDropDownOpen)
                {
                    OpenUndoDropDown();
                }
            }
        }

        public bool IsCe
        {
            get
            {
                return isCe;
            }

            set
            {
                if (isCe == value)
                {
                    return;
                }

                isCe = value;

                FirePropertyChanged(nameof(IsCeWithDisplay));
                FirePropertyChanged(nameof(IsServiceMenuSupported));
            }
        }

        /// <summary>
        /// Worked cases: a headless CE target gives false, a CE target with a display gives true,
        /// and any non-CE target gives true whatever IsHeadless holds.
        /// </summary>
        public bool IsCeWithDisplay
        {
            get
            {
                if (IsCe)
                {
                    return IsHeadless == false;
                }

                // for non-CE target the "CE with Display" is always available
                return true;
            }
        }

        public bool IsPanelWithDisplay
        {
            get
            {                
                if (IsPanel)
                {
                    return IsHeadless == false;
                }

                // non-panel targets are "panel with display"
                return true;
            }
        }

        /// <summary>
        /// True for a CEX64 target whatever the system generation service reports; for any other
        /// target, true only when IsSystemHidingGaps returns false.
        /// </summary>
        public bool IsBuzzerSupportedInProjectTab => targetInfo.CurrentTarget.Id == TargetPlatform.CEX64 || !systemGenerationService.Value.IsSystemHidingGaps();

        public bool IsBuzzerSupportedInSystemTab => true;

        public bool IsUpgradeAssistantVisible => projectManager.Project.ShowUpgradeAssistantButton;

        /// <summary>
        /// Follows IsCeWithDisplay, which is why the IsCe, IsHeadless and IsPanel setters all raise
        /// a notification for it.
        /// </summary>
        public bool IsServiceMenuSupported => IsCeWithDisplay;

        public bool IsPanel
        {
            get
            {
                return isPanel;
            }

            set
            {
                if (isPanel == value)
                {
                    return;
                }

                // Besides the computed properties named with nameof, the setter raises
                // notifications by string for port and USB properties, so those strings must match
                // the bound property names.
                isPanel = value;

                FirePropertyChanged(nameof(IsPanelWithDisplay));
                FirePropertyChanged(nameof(IsServiceMenuSupported));
                FirePropertyChanged(nameof(IsComPortsSupported));
                FirePropertyChanged("IsServerIpPortsSupported");
                FirePropertyChanged("IsClientIpPortsSupported");
                FirePropertyChanged("IsGenericUsbSupported");
            }
        }

        /// <summary>
        /// Equal to IsPanel; its change notice is raised from the IsPanel setter.
        /// </summary>
        public bool IsComPortsSupported => IsPanel;

        public bool IsKeyPanel
        {
            get
            {
                return isKeyPanel;
            }

            set
            {
                if (isKeyPanel == value)
                {
                    return;
                }

                isKeyPanel = value;

                FirePropertyChanged("IsUsbPortSwapSupported");
            }
        }

        public bool IsHeadless
        {
            get { return isHeadless; }

            set
            {
                if (isHeadless == value)
                {
                    return;
                }

                isHeadless = value;

                FirePropertyChanged(nameof(IsCeWithDisplay));
                FirePropertyChanged(nameof(IsPanelWithDisplay));
                FirePropertyChanged(nameof(IsServiceMenuSupported));
            }
        }

        /// <summary>
        /// Resolved anew from the undo manager on every read, so two reads can return different
        /// services. It is null when no undo manager is registered or when the manager has no
        /// active undo service.
        /// </summary>
        private IUndoService undoService
        {
            get
            {
                var undoManager = ServiceContainerCF.GetServiceSafe<IUndoManager>();

                return undoManager?.ActiveUndoService;
            }
        }

        public bool IsUndoEnabled
        {
            get
            {
                return isUndoEnabled;
            }
            // Written only by the user-idle handler; the notification is raised only when the
            // value actually changes.
            private set
            {
                if (isUndoEnabled == value)
                {
                    return;
                }

                isUndoEnabled = value;

                FirePropertyChanged(nameof(IsUndoEnabled));
            }
        }

        public bool IsRedoEnabled
        {
            get
            {
                return isRedoEnabled;
            }
            private set
            {
                if (isRedoEnabled == value)
                {
                    return;
                }

                isRedoEnabled = value;

                FirePropertyChanged(nameof(IsRedoEnabled));
            }
        }

        public bool IsvNextSupported => true;

        /// <summary>
        /// Lazily resolves and caches the target service; a null result is not cached, so the
        /// lookup repeats on the next read.
        /// </summary>
        private ITargetService targetInfo
        {
            get { return targetService ?? (targetService = ServiceContainerCF.GetServiceSafe<ITargetService>()); }
        }

        public ObservableCollection<RecentProjectInfo> RecentProjects
        {
            get { return recentProjects ?? (recentProjects = new ObservableCollection<RecentProjectInfo>()); }
        }

        public ICommand RecentProjectCommand
        {
            // Built once and reused; each execution goes through RecentProjectImpl, which defers
            // the actual open.
            get { return recentProjectCommand ?? (recentProjectCommand = new LocalDelegateCommand<RecentProjectInfo>(this, RecentProjectImpl)); }
        }

        private void OpenRecentProject(RecentProjectInfo recentProjectInfo)
        {
            var globalCommandService = ServiceContainerCF.GetServiceSafe<IGlobalCommandService>();
            // Opens via the global Open command with the file path as its parameter; if that
            // service is not registered, the click does nothing.
            globalCommandService?.Execute(ApplicationCommands.Open, recentProjectInfo.FilePath);
        }

        public bool IsApplicationMenuOpen
        {
            get { return isApplicationMenuOpen; }
            set
            {
                if (isApplicationMenuOpen == value)
                {
                    return;
                }

                isApplicationMenuOpen = value;
                // The list is refilled before the change notification, so the opened menu shows
                // the current recent projects.
                if (isApplicationMenuOpen)
                {
                    OpenApplicationMenu();
                }

                FirePropertyChanged(nameof(IsApplicationMenuOpen));
            }
        }

        public bool IsSystemTabAvailable
        {
            get
            {
                // Available only when both features are activated, yet changes are signalled only
                // through the SystemTabEnabledFeature subscription made in InitializeServices.
                return featureSecurityService.Value.IsActivated<SystemTabEnabledFeature>()
                       && featureSecurityService.Value.IsActivated<SystemTabVNextFeature>();
            }
        }

        private void OpenUndoDropDown()
        {
            // Cleared first so that a missing undo service leaves an empty drop-down rather than
            // stale entries.
            UndoCommands.Clear();

            if (undoService == null)
            {
                return;
            }

            var items = undoService.UndoDescriptions();

            for (int i = 0; i < items.Count; i++)
            {
                // Copy of the loop variable so each lambda keeps its own index. The entry at index
                // i undoes i + 1 steps; for example, the third entry (i = 2) calls Undo(3).
                int count = i;

                var text = UndoAndRedoTooltip.FormatUndoText(items[count]);
                // The lambda reads undoService when it runs, not when the list is built, so it
                // uses whatever undo service is active at click time.
                var command = new LocalDelegateCommand(this, () => undoService.Undo(count + 1))
                {
                    Text = text
                };

                UndoCommands.Add(command);
            }
        }

        private void OpenApplicationMenu()
        {
            RecentProjects.Clear();

            var recentProjectsListService = ServiceContainerCF.GetService<IRecentProjectsListService>();

            if (recentProjectsListService == null)
            {
                return;
            }

            var formatter = new FileNameFormatter();

            foreach (var filePath in recentProjectsListService.FileNames)
            {
                // FileNameFormatter is applied as a value converter with no target type, parameter
                // or culture. Its result becomes the display name, while the full path is kept for
                // opening.
                var displayName = (string)formatter.Convert(filePath, null, null, null);
                var recentProject = new RecentProjectInfo(displayName, filePath);
                RecentProjects.Add(recentProject);
            }
        }

        private void InitializeCurrentTarget()
        {
            // Leaves all flags unchanged when there is no target service or no current target.
            if (targetInfo?.CurrentTarget == null)
            {
                return;
            }

            InitializeTargetSpecificItems(targetInfo.CurrentTarget.Id);
        }

        private void InitializeServices()
        {
            // The target-change subscription is made before the project manager check, so it stays
            // in place even when the early return skips the remaining subscriptions.
            ServiceContainerCF.GetService<IEventBrokerService>().Subscribe<TargetChangedEvent, TargetChangedEventArgs>(TargetChanged);
            projectManager = ServiceContainerCF.GetServiceSafe<IProjectManager>();

            if (projectManager == null)
            {
                return;
            }

            // Reading ApplicationService here resolves and caches IApplicationService.
            ApplicationService.UserIdle += ApplicationService_UserIdle;
            projectManager.ProjectOpened += ProjectManagerProjectOpened;

            featureSecurityService.Value.SubscribeOnIsEnabledChanged<SystemTabEnabledFeature>(IsSystemTabEnabledChanged);
        }

        private void IsSystemTabEnabledChanged(object sender, IsEnabledChangedEventArgs args)
        {
            FirePropertyChanged(() => IsSystemTabAvailable);
        }

        private void ApplicationService_UserIdle(object sender, EventArgs e)
        {
            // Without an active undo service, both buttons are disabled and both tooltips revert
            // to their default titles.
            if (undoService == null)
            {
                IsUndoEnabled = false;
                IsRedoEnabled = false;
                undoAndRedoTooltip.SetDefaultUndoTooltipTitle();
                undoAndRedoTooltip.SetDefaultRedoTooltipTitle();
                return;
            }
            
            // Otherwise both flags and both tooltip titles are refreshed from the active service
            // on every UserIdle event.
            IsUndoEnabled = undoService.IsUndoAvailable();
            IsRedoEnabled = undoService.IsRedoAvailable();
            undoAndRedoTooltip.UpdateUndoTooltipTitle(undoService.UndoDescription);
            undoAndRedoTooltip.UpdateRedoTooltipTitle(undoService.RedoDescription);
        }

        private void ProjectManagerProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            InitializeCurrentTarget();
        }

        private void TargetChanged(TargetChangedEventArgs e)
        {
            // The CE check uses the platform id from the event, while the panel, key-panel and
            // headless flags read Terminal, that is, the target service's current target info.
            InitializeTargetSpecificItems(e.TargetInfo.Id);
        }

        private void InitializeTargetSpecificItems(TargetPlatform platform)
        {
            // Each setter notifies as soon as it runs, so notifications raised in between can see
            // the new CE flag together with the previous headless flag until SetIsHeadless
            // completes.
            SetIsCe(platform);
            SetIsPanel();
            SetIsKeyPanel();
            SetIsHeadless();
            // Raised by name only, for a property bound under exactly that string.
            FirePropertyChanged("CardsSuild");
        }

        private void SetIsCe(TargetPlatform platform)
        {
            // Only CEX64 counts as CE; every other platform sets the flag to false.
            IsCe = platform == TargetPlatform.CEX64;
        }

        /// <summary>
        /// The panel flags come from the current target's terminal; without one the target is no
        /// panel.
        /// </summary>
        private void SetIsPanel()
        {
            // A terminal reporting IsPC counts as a non-panel, just like a missing terminal.
            IsPanel = Terminal != null && !Terminal.IsPC;
        }

        private void SetIsKeyPanel()
        {
            IsKeyPanel = Terminal != null && Terminal.IsKeyPanel;
        }

        private void SetIsHeadless()
        {
            IsHeadless = Terminal != null && Terminal.IsHeadless;
        }

        private void RecentProjectImpl(RecentProjectInfo recentProjectInfo)
        {
            // Queues the open on the current thread's dispatcher at Background priority, so it
            // runs after the command handler returns and after any higher-priority queued work,
            // with the info object captured for that later call.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() => OpenRecentProject(recentProjectInfo)));
        }
    }
}
