using System;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Api.Feature;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Features;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// Base class for system backstage item viewmodels.
    /// </summary>
    public abstract class SystemBaseViewModel : RibbonGroupViewModel
    {
        /// <summary>
        /// Resolved lazily so the service is looked up only when a command first needs it, not
        /// during construction.
        /// </summary>
        private readonly ILazy<IPropertySheetService> _propertySheetService;
        private readonly IProjectManager _projectManager;
        private readonly ILazy<IFeatureSecurityServiceIde> _featureSecurityService;

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemBaseViewModel"/> class.
        /// </summary>
        protected SystemBaseViewModel(): this(ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>(), ServiceContainerCF.GetServiceLazy<IPropertySheetService>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemBaseViewModel"/> class.
        /// </summary>
        protected SystemBaseViewModel(ILazy<IFeatureSecurityServiceIde> featureSecurityService, ILazy<IPropertySheetService> propertySheetService)
        {
            _featureSecurityService = featureSecurityService;
            _propertySheetService = propertySheetService;
            // May return null when no project manager is registered; every member that reads
            // ProjectManager must tolerate that.
            _projectManager = ServiceContainerCF.GetServiceSafe<IProjectManager>();
            if (_projectManager != null)
            {
                // These handlers are never detached here, so the project manager keeps this view
                // model alive for as long as it lives.
                _projectManager.ProjectCreated += OnProjectCreated;
                _projectManager.ProjectOpened += OnProjectOpened;
                _projectManager.ProjectClosed += OnProjectClosed;
                _projectManager.ProjectClosing += OnProjectClosing;
            }

            // Unlike the project manager lookup, this uses GetService and is not null-checked, so
            // an event broker must be registered before construction.
            ServiceContainerCF.GetService<IEventBrokerService>()
                .Subscribe<TargetChangedEvent, TargetChangedEventArgs>(OnTargetChanged);
        }
        
        /// <summary>
        /// Gets a value indicating whether the system tab is available.
        /// </summary>
        public bool IsSystemTabAvailable => _featureSecurityService.Value.IsActivated<SystemTabEnabledFeature>() && _featureSecurityService.Value.IsActivated<SystemTabVNextFeature>();
        /// <summary>
        /// Gets the IProjectManager
        /// </summary>
        protected IProjectManager ProjectManager => _projectManager;

        /// <summary>
        ///  Gets a value indicating whether the project is open.
        /// </summary>
        protected bool IsProjectOpen => this.ProjectManager != null && this.ProjectManager.IsProjectOpen;

        /// <summary>
        ///  Gets a value indicating whether the project is closed.
        /// </summary>
        protected bool IsProjectClosed => this.ProjectManager != null && this.ProjectManager.IsProjectOpen == false;

        /// <summary>
        /// Differs from IsProjectOpen: this checks that a Project object exists, not the manager's
        /// open flag.
        /// </summary>
        protected bool IsProjectLoaded => this.ProjectManager != null && this.ProjectManager.Project != null;

        /// <summary>
        /// Gets a reference to IPropertySheetService
        /// </summary>
        protected IPropertySheetService PropertySheetService => _propertySheetService.Value;

        /// <summary>
        /// Gets a reference to ITargetService.
        /// </summary>
        protected ITargetService TargetService => ServiceContainerCF.GetService<ITargetService>();

        /// <summary>
        /// Gets the currently used terminal
        /// </summary>
        protected ITerminal Terminal => TargetService.CurrentTargetInfo.TerminalDescription.CastTo<ITerminal>();

        /// <summary>
        /// This method will be invoked when the project created
        /// </summary>
        protected virtual void OnProjectCreated(object sender, EventArgs e)
        {}

        /// <summary>
        /// This method will be invoked when the project opened
        /// </summary>
        protected virtual void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {}

        /// <summary>
        /// This method will be invoked when the project closed
        /// </summary>
        protected virtual void OnProjectClosed(object sender, EventArgs e)
        { }

        /// <summary>
        /// This method will be invoked when the project is about to close
        /// </summary>
        protected virtual void OnProjectClosing(object sender, EventArgs e)
        { }

        /// <summary>
        /// Hook for target changes published through the event broker; the default does nothing.
        /// </summary>
        protected virtual void OnTargetChanged(TargetChangedEventArgs obj)
        { }

        /// <summary>
        /// Marks the project as changed through the object notification service so that unsaved
        /// changes are tracked.
        /// </summary>
        protected void FireProjectChanged()
        {
            ServiceContainerCF.GetService<IObjectNotificationService>().NotifyObjectChanged(true);
        }
    }
}
