/*
 * A WinForms user control that acts as a base for designer views. The host hands it an
 * IDesignerBase through IDesignerView.Designer, which stores it and calls InitializeView.
 * InitializeView subscribes to host events so that the root component is selected once loading
 * completes, and each component added afterwards is selected. The explicit IDesignerViewUI members
 * forward to virtual hooks that subclasses override. Action-name tracking is opt-in through
 * ConnectPropertyChangeForActions, and Dispose removes these subscriptions through the same host
 * services.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Media.Imaging;

using Core.Controls.Api.Attributes;

using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls.Action;

using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    [HelpID("index-en.html")]
    public class DesignerViewBase : UserControl, IDesignerViewUI, IDesignerView
    {
        /// <summary>
        /// Null until the Designer setter runs; DesignerHost, SelectObject and both host event
        /// handlers dereference it, so none of them may run before a designer is assigned.
        /// </summary>
        private IDesignerBase designer = null;
        private IContainer components;
        private BindingSource designerBindingSource;

        public DesignerViewBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Represents the DesignerBase of this Designer View
        /// </summary>
        public IDesignerBase DesignerBase
        {
            get { return this.designer; }
        }
        protected IDesignerHost DesignerHost
        {
            get { return this.DesignerBase.DesignerHost; }
        }
        
        protected virtual BindingSource DesignerBindingSource
        {
            get { return this.designerBindingSource; }
        }

        protected virtual bool SupportsSettings { get { return true; } }

        protected virtual BitmapSource DesignerBitmap
        {
            // By default there is no bitmap, and the setter discards any assigned value.
            get { return null; }
            set { }
        }
        
        protected IDesignerBase RootDesigner
        {
            get { return this.designer; }
            private set { this.designer = value; }
        }

        /// <summary>
        /// Defines the behavior of the DesignerView in case the property
		/// ActionName changed its value on one of its elments
		/// </summary>
        /// <param name="connect">
		/// <para><b>true</b> make sure that the property changed will be handled</para>
		/// <para><b>false</b> remove the handling of the property changed</para>
		/// </param>
        protected void ConnectPropertyChangeForActions(bool connect)
        {
			// The service is looked up on every call; if the host has none, nothing is subscribed
			// or removed.
			IActionService actionService = DesignerHost.GetService(typeof(IActionService)) as IActionService;
			
			if (actionService == null)
				return;
				
			if (connect)
			{
				// Each call with true adds another subscription, so connecting twice makes the
				// handler run twice per change.
				actionService.ActionChanged += new EventHandler(ActionService_ActionChanged);
			}
			else
			{
				// Removing with a new delegate still works because delegates compare equal by
				// target and method; removing a handler that was never added does nothing.
				actionService.ActionChanged -= new EventHandler(ActionService_ActionChanged);
			}
        }

        private void ActionService_ActionChanged(object sender, EventArgs e)
        {
			if (sender == null)
				return;
			
			IActionService actionService = DesignerHost.GetService(typeof(IActionService)) as IActionService;
			if (actionService == null)
				return;
			// The sender is the element whose action changed; the service's description of its
			// actions is written back to it as its action name.
			ActionLinkHelper.SetActionName(sender, actionService.GetActionsDescription(sender));
        }

        /// <summary>
        /// Open the Property Settings for general information for that designer
        /// </summary>
        protected void ShowPropertySettings(string title = null)
        {
			IDesigner rootDesigner = (IDesigner)this.RootDesigner;
			if (rootDesigner != null && rootDesigner.Component != null)
			{
				if (DesignerHost.GetService(typeof(IPropertySheetService)) is IPropertySheetService propPageService)
				{
					propPageService.Show(((IDesigner)this.RootDesigner).Component, null, title);
				}
			}
        }
        protected void SelectObject(object objectToSelect)
		{
			this.DesignerBase.SelectObject(objectToSelect);
		}
        protected void ShowContextualHelp(string helpID)
        {
            // The help service comes from the global service container, not from the designer
            // host, so this does not depend on a designer being assigned.
            ServiceContainerCF.GetService<IHelpSystemService>().ShowHelp(helpID);
        }

        /// <summary>
        /// For a list [a, b, c] this returns c; for an empty list or null it returns null.
        /// </summary>
        protected virtual object GetLastItem(System.Collections.IList source)
        {
			if (source == null)
				return null;
			
			if (source.Count > 0)
			{
				return source[source.Count - 1];
			}
			
			return null;
        }

        protected virtual void InitializeView()
        {
            // The pattern binds changeService only when the host returns a non-null
            // IComponentChangeService.
            if (((IServiceProvider)this.DesignerBase.DesignerHost).GetService(typeof(IComponentChangeService)) as IComponentChangeService is { } changeService)
            {
                changeService.ComponentAdded += ChangeService_ComponentAdded;
            }

            this.DesignerBase.DesignerHost.LoadComplete += DesignerHost_LoadComplete;
        }

        private void DesignerHost_LoadComplete(object? sender, EventArgs e)
        {
            this.SelectObject(((IDesigner)this.RootDesigner).Component);
        }

        private void ChangeService_ComponentAdded(object sender, ComponentEventArgs e)
        {
            // While the host is still loading, added components are not selected one by one;
            // DesignerHost_LoadComplete selects the root component instead.
            if (DesignerHost != null && !DesignerHost.Loading)
            {
                this.SelectObject(e.Component);
            }
        }

        protected virtual bool InitNewDesigner()
        {
            return true;
        }
        
        protected virtual void Activate()
        {
        }
        protected virtual void Deactivate()
        {
        }
        protected virtual void Close()
        {
        }

        #region Initialization Routines

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    // Host handlers are removed only if a designer was assigned, because only then
                    // did InitializeView subscribe them.
                    if (this.DesignerBase != null)
                    {
					if (((IServiceProvider)this.DesignerBase.DesignerHost).GetService(typeof(IComponentChangeService)) as IComponentChangeService is { } changeService)
					{
						changeService.ComponentAdded -= ChangeService_ComponentAdded;
					}

					this.DesignerBase.DesignerHost.LoadComplete -= DesignerHost_LoadComplete;
                    // This runs even if actions were never connected, which is harmless since
                    // removing an absent handler has no effect.
                    ConnectPropertyChangeForActions(false);
                    }
                    this.components.Dispose();
                }
            }
           
            base.Dispose(disposing);           
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.designerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.designerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DesignerViewBase
            // 
            this.Name = "DesignerViewBase";
            ((System.ComponentModel.ISupportInitialize)(this.designerBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region IDesignerViewUI Members

        bool IDesignerViewUI.InitNewDesigner() => InitNewDesigner();

        bool IDesignerViewUI.SupportsSettings => SupportsSettings;

        BitmapSource IDesignerViewUI.DesignerBitmap { get => DesignerBitmap; set => DesignerBitmap = value; }

        void IDesignerViewUI.Activate()=> this.Activate();

        void IDesignerViewUI.Deactivate()=> this.Deactivate();

        void IDesignerViewUI.Close()=> this.Close();
        
        #endregion

        #region IDesignerView Members

        IDesignerBase IDesignerView.Designer
        {
            get
            {
                return this.RootDesigner;
            }
            set
            {
                // The designer must be stored before InitializeView runs, because InitializeView
                // reads DesignerBase; assigning again subscribes the host events a second time.
                this.RootDesigner = value;
                this.InitializeView();
            }
        }

        #endregion
    }
}
