/*
 * Provides the shared plumbing for root designers. On Initialize it resolves design-time services
 * through the component's site, registers a name extender, references the component's assembly,
 * and subscribes to designer-host and component-change events; each event goes through a private
 * handler to a protected virtual hook that subclasses override. The services, the designer host
 * and the editor list are looked up lazily and kept once a lookup returns a value, and Dispose
 * detaches the same events that Initialize attached. The root view is created on the first GetView
 * call from the type given to the constructor, and it receives a back-reference to this designer.
 * Naming helpers delegate to the framework's name creation service and return a permissive or
 * empty result when it is absent, while FireComponentChanging and FireComponentChanged raise
 * change notifications through the host's change service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Component.Api.Design;
using Peldevio.ApplicationFramework.Common.Designer;
using Peldevio.ApplicationFramework.Controls.Designer.Editor;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    using System.ComponentModel.Design;
    using System.Linq;
    using INameCreationService = Peldevio.ApplicationFramework.Interfaces.INameCreationService;

    /// <summary>
    /// Base class for the root designers.
    /// </summary>
    public abstract class DesignerBase : ComponentDesigner, IDesignerBase, IRootDesigner, IDesignerEditors
    {
        #region Fields

        /// <summary>
        /// The designer view's actual type.
        /// </summary>
        private readonly Type designerViewType;

        /// <summary>
        /// Root view (cached instance).
        /// </summary>
        private IDesignerView designerView;

        /// <summary>
        /// The editors.
        /// </summary>
        private IList<IDesignerEditor> editors;

        /// <summary>
        /// The current components selection
        /// </summary>
        protected ICollection m_CurrentSelection;

        /// <summary>
        /// Lazily initialized local storage for the <see cref="DesignerHost"/>.
        /// </summary>
        private IPeldevioDesignerHost designerHost;

        /// <summary>
        /// Lazily initialized local storage for the <see cref="SelectionService"/>.
        /// </summary>
        private ISelectionService selectionService;

        /// <summary>
        /// Lazily initialized local storage for the <see cref="NameCreationService"/>.
        /// </summary>
        private INameCreationService nameCreationService;


        /// <summary>
        /// Resolved only when Value is read, which happens in SetComponentProjectGuid after a
        /// component is added; the one-argument constructor takes it from the service container.
        /// </summary>
        private readonly ILazy<IProjectManager> projectManager;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerBase"/> class.
        /// </summary>
        /// <param name="designerViewType">Type of the designer view.</param>
        protected DesignerBase(Type designerViewType)
            : this(designerViewType, ServiceContainerCF.GetServiceLazy<IProjectManager>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerBase"/> class.
        /// </summary>
        /// <param name="designerViewType">Type of the designer view.</param>
        protected DesignerBase(Type designerViewType, ILazy<IProjectManager> projectManager)
        {
            this.projectManager = projectManager;

            // Rejects view types that do not implement IDesignerView, so the cast in GetView
            // cannot yield null for a created instance; such a type fails here with
            // ArgumentException instead of at the first view request.
            if (!typeof(IDesignerView).IsAssignableFrom(designerViewType))
            {
                throw new ArgumentException("Type must implement IDesignerView");
            }

            this.designerViewType = designerViewType;
        }

        #region Properties

        /// <summary>
        /// Gets the designer view.
        /// </summary>
        protected IDesignerView DesignerView
        {
            get { return this.designerView; }
            private set { this.designerView = value; }
        }

        /// <summary>
        /// Gets the available editors on this designer.
        /// </summary>
        protected virtual IList<IDesignerEditor> Editors
        {
            get
            {
                if (this.editors == null)
                {

                    // Each factory is called once with the designer host, and factories that
                    // return null are dropped. The result is cached and rebuilt only while the
                    // field is null, so an empty provider result stays as a cached empty list.
                    this.editors =
                        EditorInitializers()
                            .Select(x => x.Invoke(this.DesignerHost))
                            .Where(e => e != null)
                            .ToList();
                }

                return this.editors;
            }
        }

        /// <summary>
        /// Asks the editor provider for the factories registered for the runtime type of this
        /// designer, so each subclass gets its own set, and copies them into a new list.
        /// </summary>
        private IList<Func<IDesignerHost, IDesignerEditor>> EditorInitializers()
        {

            var responses = new List<Func<IDesignerHost, IDesignerEditor>>();

            var allEditors =
                ServiceContainerCF.GetServiceSafe<IEditorProviderInternal>()
                    .GetAllEditors(this.GetType()).ToArray();
            
            responses.AddRange(allEditors);
            return responses;
        }

        #endregion


        /// <summary>
        /// Asks the IDE OPC client service for the data item that follows the given connection
        /// string and returns that item's full name. It returns an empty string when the service or
        /// a next item is missing, so callers never receive null from this method.
        /// </summary>
        protected static string GetNextDataConnectionString(string lastDataConnectionString)
        {
            var opcClientService = ServiceContainerCF.GetServiceSafe<IOpcClientServiceIde>();
            if (opcClientService != null)
            {
                var dataItem = opcClientService.GetNextDataItem(lastDataConnectionString);
                if (dataItem != null)
                {
                    return dataItem.FullName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Passes a null component and an empty property, which takes the refresh branch of
        /// FireComponentChanged and raises a change with no component or member.
        /// </summary>
        public void FireRootComponentProjectItemChanged()
        {
            FireComponentChanged(null, string.Empty, null, null);
        }

        

        #region Component designer overrides

        public override void Initialize(IComponent component)
        {
            // Must run first, because GetService resolves through the component's site, and the
            // base implementation records that component.
            base.Initialize(component);

            var ext = GetService(typeof(IExtenderProviderService)) as IExtenderProviderService;
            if (ext != null)
            {
                // Registered only when an extender provider service exists on the site.
                ext.AddExtenderProvider(new NameExtenderProvider());
            }

            var selsvc = GetService(typeof(ISelectionService)) as ISelectionService;
            if (selsvc != null)
            {
                // Takes a selection snapshot before subscribing, so m_CurrentSelection holds a
                // value even if no selection change ever fires.
                m_CurrentSelection = selsvc.GetSelectedComponents();
                selsvc.SelectionChanged += OnSelectionServiceSelectionChanged;
            }


            // load our assembly into the ref list for this project.
            var tr = GetService(typeof(ITypeResolutionService)) as ITypeResolutionService;
            if (tr != null)
            {
                // Uses the assembly of the component's concrete type, so a derived component
                // brings in its own assembly.
                tr.ReferenceAssembly(Component.GetType().Assembly.GetName());
            }


            // Every event hooked here is detached in Dispose. An event added to one list must be
            // added to the other, otherwise the host's delegate keeps this designer reachable
            // after disposal.
            var dh = GetDesignerHost();
            if (dh != null)
            {
                ((IDesignerHost)dh).LoadComplete += OnDesignerHostLoadComplete;
                dh.DesignerSaved += OnDesignerHostDesignerSaved;
                dh.LoadViewComplete += OnDesignerHostLoadViewComplete;
                dh.SavingDesigner += OnDesignerHostSavingDesigner;
            }

            var componentChangeService = GetService(typeof (IComponentChangeService)) as IComponentChangeService;
            if (componentChangeService != null)
            {
                // Each of the six change-service events goes through a private handler to the
                // overridable hook with the same name minus the On prefix.
                componentChangeService.ComponentRemoving += OnComponentRemoving;
                componentChangeService.ComponentAdding += OnComponentAdding;
                componentChangeService.ComponentAdded += OnComponentAdded;
                componentChangeService.ComponentRemoved += OnComponentRemoved;
                componentChangeService.ComponentChanged += OnComponentChanged;
                componentChangeService.ComponentChanging += OnComponentChanging;
            }
        }

        /// <summary>
        /// Private forwarders give Dispose a stable delegate to remove, while subclasses change
        /// behaviour only through the protected virtual hooks, which are empty here.
        /// </summary>
        private void OnDesignerHostSavingDesigner(object sender, EventArgs e)
        {
            SavingDesigner(sender, e);
        }

        protected virtual void SavingDesigner(object sender, EventArgs e)
        {
        }

        private void OnDesignerHostDesignerSaved(object sender, EventArgs e)
        {
            DesignerSaved(sender, e);
        }

        protected virtual void DesignerSaved(object sender, EventArgs e)
        {
        }

        private void OnComponentChanging(object sender, ComponentChangingEventArgs e)
        {
            ComponentChanging(sender, e);
        }

        protected virtual void ComponentChanging(object sender, ComponentChangingEventArgs e)
        {
        }

        private void OnComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            ComponentChanged(sender, e);
        }

        protected virtual void ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
        }

        private void OnComponentAdding(object sender, ComponentEventArgs e)
        {
            ComponentAdding(sender, e);
        }

        protected virtual void ComponentAdding(object sender, ComponentEventArgs e)
        {
        }

        private void OnComponentAdded(object sender, ComponentEventArgs e)
        {
            // Stamps the project guid before the hook runs, so ComponentAdded overrides already
            // see ProjectGuid set on framework items.
            SetComponentProjectGuid(e.Component);
            ComponentAdded(sender, e);
        }

        protected virtual void ComponentAdded(object sender, ComponentEventArgs e)
        {
        }

        private void OnComponentRemoved(object sender, ComponentEventArgs e)
        {
            ComponentRemoved(sender, e);
        }

        protected virtual void ComponentRemoved(object sender, ComponentEventArgs e)
        {
        }

        private void OnComponentRemoving(object sender, ComponentEventArgs e)
        {
            ComponentRemoving(sender, e);
        }

        protected virtual void ComponentRemoving(object sender, ComponentEventArgs e)
        {
        }


        /// <summary>
        /// Returns the name of a specified component
        /// </summary>
        /// <param name="component">Component whose name will be obtained</param>
        /// <returns>Component name</returns>
        public string GetName(IComponent component)
        {
            // Returns an empty string for null, the site name for a sited component, and the
            // ToString text for an unsited one.
            if (component == null)
            {
                return string.Empty;
            }

            return component.Site == null ? component.ToString() : component.Site.Name;
        }

        /// <summary>
        /// Method to access our designer host
        /// </summary>
        /// <param name="serviceType">Type of service</param>
        /// <returns>Returns service handle</returns>
        public object InternalGetService(Type serviceType)
        {
            // Exposes the protected ComponentDesigner.GetService to outside callers, so they
            // resolve services through the component's site.
            return GetService(serviceType);
        }

        /// <summary>
        /// Indicates whether a name has changed.
        /// </summary>
        /// <param name="oldName">Old component name</param>
        /// <param name="newName">New component name</param>
        /// <param name="errorText">String containing error text, if name is invalid</param>
        /// <returns>true when names match or when new name is legal and unique, otherwise false</returns>
        public bool IsValidName(string oldName, string newName, ref string errorText)
        {
            // Equal names return true without consulting any service, so renaming a component to
            // its current name always passes. Otherwise the name creation service checks the new
            // name against the designer host's container and may fill errorText.
            return oldName == newName || ((INameCreationService)InternalGetService(typeof(INameCreationService))).IsUniqueAndValidName(newName, GetDesignerHost().Container, ref errorText);
        }


        #endregion


        #region Services

        /// <summary>
        /// Gets the selection service.
        /// </summary>
        protected virtual ISelectionService SelectionService
        {
            get
            {
                if (this.selectionService == null)
                {
                    // A null lookup is not cached, so the service is requested again on the next
                    // read.
                    this.selectionService = (ISelectionService)this.GetService(typeof(ISelectionService));
                }

                return this.selectionService;
            }
        }

        /// <summary>
        /// Gets the <see cref="IPeldevioDesignerHost">designer host</see>.
        /// </summary>
        protected IPeldevioDesignerHost GetDesignerHost()
        {
            return this.DesignerHost;
        }

        protected virtual IPeldevioDesignerHost DesignerHost
        {
            get
            {
                if (this.designerHost == null)
                {
                    // Kept after the first successful lookup. Dispose reads this property again to
                    // detach the host events.
                    this.designerHost = (IPeldevioDesignerHost)this.GetService(typeof(IPeldevioDesignerHost));
                }

                return this.designerHost;
            }
        }

        protected INameCreationService NameCreationService
        {
            get
            {
                if (this.nameCreationService == null)
                {
                    var dh = this.GetDesignerHost();
                    // Unlike the other cached services, this one is requested from the designer
                    // host rather than from the component's site.
                    this.nameCreationService = (INameCreationService)dh.GetService(typeof(INameCreationService));
                }

                return this.nameCreationService;
            }
        }

        #endregion


        #region Methods

        protected INameCreationService GetNameCreationService()
        {
            return NameCreationService;
        }

        protected virtual string CreateName(Type type)
        {
            var dhost = this.GetDesignerHost();
            var inameCreationService = this.GetNameCreationService();
            // Returns an empty string when no name creation service exists; otherwise the service
            // names the type within the host's container.
            return inameCreationService == null ? string.Empty : inameCreationService.CreateName(dhost.Container, type);
        }

        protected virtual string CreateName(Type type, string prefix)
        {
            var dhost = this.GetDesignerHost();
            var inameCreationService = this.GetNameCreationService();
            // Works like the single-argument overload but also hands the prefix to the service.
            return inameCreationService == null ? string.Empty : inameCreationService.CreateName(dhost.Container, type, prefix);
        }

        protected virtual bool IsValidName(string name)
        {
            var inameCreationService = this.GetNameCreationService();
            // Treats every name as valid when no name creation service exists.
            return inameCreationService == null || inameCreationService.IsValidName(name);
        }

        // public Check a given name against the names in this dhost
        // This method is used for determining valid names when extending a given
        // new name;
        public virtual bool IsUniqueName(string name)
        {
            var dhost = this.GetDesignerHost();
            var inameCreationService = this.GetNameCreationService();

            // Reports the name as unique when either the designer host or the name service is
            // missing; the container is checked only when both are present.
            return dhost == null || inameCreationService == null || inameCreationService.IsUniqueName(dhost.Container, name);
        }

        protected virtual void AddActionType(Type actionType)
        {
            var actionService = ServiceContainerCF.GetServiceSafe<IActionService>();
            // Does nothing when no action service is registered.
            actionService?.AddActionType(actionType);
        }

        protected virtual void FireComponentChanging(object component, string property)
        {
            // Without a change service on the host, the notification is dropped.
            var compChgService = ((IPeldevioDesignerHost)GetDesignerHost()).GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            if (compChgService == null)
            {
                return;
            }
            // The descriptor is looked up by name, and an unknown name yields null, which is
            // passed on as the member.
            var propertyInfo = TypeDescriptor.GetProperties(component)[property];
            // The host expects a later FireComponentChanged for the same component and property to
            // complete the edit it opened here.
            compChgService.OnComponentChanging(component, propertyInfo);
        }

        public virtual void FireComponentChanged(object component, string property, object oldValue, object newValue)
        {
            var compChgService = ((IPeldevioDesignerHost)GetDesignerHost()).GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            if (compChgService == null)
            {
                return;
            }

            if (component == null || string.IsNullOrEmpty(property))
            {
                //we aren't changing a property just force a refresh
                compChgService.OnComponentChanged(null, null, null, null);
                return;
            }

            // Same name-based descriptor lookup as in FireComponentChanging, so both notifications
            // refer to the same member.
            var propertyInfo = TypeDescriptor.GetProperties(component)[property];
            compChgService.OnComponentChanged(component, propertyInfo, oldValue, newValue);
        }

        #endregion


        #region Callbacks

        private void OnSelectionServiceSelectionChanged(object sender, EventArgs e)
        {
            SelectionChanged();
        }

        protected virtual void SelectionChanged()
        {
            if (SelectionService != null)
            {
                // Refreshes the snapshot, or clears it when no selection service is available.
                // Overrides should call base to keep m_CurrentSelection current.
                m_CurrentSelection = SelectionService.GetSelectedComponents();
            }
            else
            {
                m_CurrentSelection = null;
            }
        }

        private void OnDesignerHostLoadComplete(object sender, EventArgs e)
        {
            LoadCompleted();
        }

        protected virtual void LoadCompleted()
        {
        }

        private void OnDesignerHostLoadViewComplete(object sender, EventArgs e)
        {
            LoadViewCompleted();
        }

        protected virtual void LoadViewCompleted()
        {
        }
        #endregion


        #region IDispose Members

        /// <summary>
        /// Disposes object.
        /// </summary>
        /// <param name="disposing">Dispose managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup happens here, mirroring the subscriptions made in Initialize.
            if (disposing)
            {
                // Passes the editors to DisposeDisposable, then empties the list; reading Editors
                // builds the list through the providers if it was never read before.
                this.Editors.DisposeDisposable();
                this.Editors.Clear();

                var selsvc = (ISelectionService)this.GetService(typeof(ISelectionService));
                if (selsvc != null)
                {
                    selsvc.SelectionChanged -= OnSelectionServiceSelectionChanged;
                }

                var eventService = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (eventService != null)
                {
                    eventService.ComponentRemoving -= OnComponentRemoving;
                    eventService.ComponentAdding -= OnComponentAdding;
                    eventService.ComponentAdded -= OnComponentAdded;
                    eventService.ComponentChanged -= OnComponentChanged;
                    eventService.ComponentRemoved -= OnComponentRemoved;
                    eventService.ComponentChanging -= OnComponentChanging;
                }

                // DesignerHost is read again here, and if the lookup yields nothing, no host
                // events are detached.
                if (DesignerHost != null)
                {
                    ((IDesignerHost)this.DesignerHost).LoadComplete -= OnDesignerHostLoadComplete;
                    this.DesignerHost.LoadViewComplete -= OnDesignerHostLoadViewComplete;
                    this.DesignerHost.DesignerSaved -= OnDesignerHostDesignerSaved;
                    this.DesignerHost.SavingDesigner -= OnDesignerHostSavingDesigner;
                }

            }

            base.Dispose(disposing);
        }

        #endregion

        protected virtual object GetView(ViewTechnology technology)
        {
            // Only Passthrough is accepted, matching SupportedTechnologies; any other technology
            // throws ArgumentException.
            if (technology != ViewTechnology.Passthrough)
            {
                throw new ArgumentException("Unsupported view technology.");
            }

            if (this.DesignerView == null)
            {
                // Created once through the view type's parameterless constructor; later calls
                // return the cached view.
                this.DesignerView = Activator.CreateInstance(this.designerViewType) as IDesignerView;

                // The back-reference lets the view reach this designer.
                this.DesignerView.Designer = this;
            }

            return this.DesignerView;
        }


        

        /// <summary>
        /// Only DesignerItemBase components receive a project guid, and only while a project is
        /// open; any other component is left unchanged.
        /// </summary>
        private void SetComponentProjectGuid(IComponent component)
        {
            var peldevioComponent = component as DesignerItemBase;
            if (peldevioComponent == null)
            {
                return;
            }

            // The first read of Value resolves the project manager.
            var project = this.projectManager.Value;

            if (!project.IsProjectOpen)
            {
                return;
            }

            peldevioComponent.ProjectGuid = project.Project.Guid;
        }

        #region IRootDesigner Members

        /// <summary>
        /// The explicit implementation forwards to the overridable GetView, so subclasses can
        /// replace view creation.
        /// </summary>
        [DebuggerStepThrough]
        object IRootDesigner.GetView(ViewTechnology technology)
        {
            return this.GetView(technology);
        }

        ViewTechnology[] IRootDesigner.SupportedTechnologies
        {
            // A new one-element array is built on every read.
            [DebuggerStepThrough]
            get { return new[] { ViewTechnology.Passthrough }; }
        }

        #endregion

        #region IDesigner Members

        IComponent IDesigner.Component
        {
            [DebuggerStepThrough]
            get { return base.Component; }
        }

        [DebuggerStepThrough]
        void IDesigner.DoDefaultAction()
        {
            // Calls the ComponentDesigner implementation directly, so a subclass override of
            // DoDefaultAction is not reached through IDesigner.
            base.DoDefaultAction();
        }

        [DebuggerStepThrough]
        void IDesigner.Initialize(IComponent component)
        {
            // Forwards to the virtual Initialize, so subclass overrides run when the host
            // initializes through the interface.
            this.Initialize(component);
        }

        DesignerVerbCollection IDesigner.Verbs
        {
            get { return base.Verbs; }
        }

        #endregion

        #region IDesignerBase Members

        /// <summary>
        /// Explicit members expose the cached host, selection service and editor list to callers
        /// that hold only the interfaces.
        /// </summary>
        IPeldevioDesignerHost IDesignerBase.DesignerHost
        {
            [DebuggerStepThrough]
            get { return this.DesignerHost; }
        }

        ISelectionService IDesignerBase.SelectionService
        {
            get { return this.SelectionService; }
        }

        #endregion

        #region IDesignerEditors Members

        IList<IDesignerEditor> IDesignerEditors.Editors
        {
            get { return this.Editors; }
        }

        #endregion

    }
}
