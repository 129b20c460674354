using System;
using System.Collections;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Core.Api.Utilities;
using Core.Api.Service;
using System.Collections.Generic;
using Core.Api.Feature;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.PropertySheet;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
	using global::System;
	using global::System.Collections;
	using global::Peldevio.ApplicationFramework.Common.Utilities.Assertion;
	using global::Core.Api.Utilities;
	using global::Core.Api.Service;
	using global::System.Collections.Generic;
	using global::Core.Api.Feature;
	using global::Core.Component.Api.Attributes;
	using global::Peldevio.ApplicationFramework.Common.ViewModels;
	using global::Peldevio.ApplicationFramework.Controls.PropertySheet;
	using global::Peldevio.ApplicationFramework.Interfaces;
	using System.Windows.Media;
	using System.Windows.Input;

	/// <summary>
	/// Base class for all ribbon group viewmodels.
	/// </summary>
	public abstract class RibbonGroupViewModel : LocalViewModel, IRibbonGroupViewModel
	{
        private string title;
        private Uri m_LargeImage;
        private string fontIcon;
        private FontFamily fontFamily;
        private ICommand dialogLauncherCommand;
        private IGlobalSelectionService globalSelectionService;
        private IGlobalCommandService globalCommandService;
        private IUndoService undoService;
        private IPropertySheetService propertySheetService;
        private System.ComponentModel.Design.IDesignerEventService designerEventService;
        private string toolTipTitle;
        private string toolTip;

		protected RibbonGroupViewModel()
		{
            // Every group starts with the regular Fluent icon font, so a derived group that sets
            // only FontIcon still gets a glyph; a derived constructor may replace it.
            FontFamily = Peldevio.ApplicationFramework.Resources.Fonts.FontIconFamilies.FluentSystemIconsRegular;
        }

        /// <summary>
        /// Caption in the ribbon group; is displayed over the ribbon elements.
        /// </summary>
        public String Title
        {
            get
            {
                return title;
            }
            set
            {
                SetAndFirePropertyChanged(() => Title, ref title, value);
            }
        }

        public String ToolTipTitle
        {
            get
            {
                return toolTipTitle;
            }
            set
            {
                SetAndFirePropertyChanged(() => ToolTipTitle, ref toolTipTitle, value);
            }
        }

        public String ToolTip
        {
            get
            {
                return toolTip;
            }
            set
            {
                SetAndFirePropertyChanged(() => ToolTip, ref toolTip, value);
            }
        }

		/// <summary>
		/// Optional path to a large reference image for this group.
		/// </summary>
        public Uri LargeImage
        {
            get
            {
                return m_LargeImage;
            }
            set
            {
                SetAndFirePropertyChanged(() => LargeImage, ref m_LargeImage, value);
            }
        }

        /// <summary>
        /// Gets or sets the font icon for the ribbon panel.
        /// </summary>
        public String FontIcon
        {
            get
            {
                return fontIcon;
            }
            set
            {
                SetAndFirePropertyChanged(() => FontIcon, ref fontIcon, value);
            }
        }

        public FontFamily FontFamily
        {
            get
            {
                return fontFamily;
            }
            set
            {
                SetAndFirePropertyChanged(() => FontFamily, ref fontFamily, value);
            }
        }

        /// <summary>
        /// Command to open a dialog to edit some properties of this ribbon group.
        /// See "Dialog Launcher" in the MS Office ribbon.
        /// </summary>
        public ICommand DialogLauncherCommand
        {
            get
            {
                return dialogLauncherCommand;
            }
            protected set
            {
                SetAndFirePropertyChanged(() => DialogLauncherCommand, ref dialogLauncherCommand, value);
            }
        }

        protected IFeatureSecurityServiceIde FeatureSecurity
        {
            get
            {
                // Not cached: the service is resolved again on every read, and GetService is used
                // rather than GetServiceSafe.
                return ServiceContainerCF.GetService<IFeatureSecurityServiceIde>();
            }
        }

        protected IGlobalSelectionService GlobalSelectionService
        {
            get
            {
                // The service is resolved on first use and cached; if the lookup returns null, the
                // next read tries again.
                if (globalSelectionService == null)
                {
                    // PrimarySelection and SelectedComponents read this without a null check, so
                    // they rely on the service being registered.
                    globalSelectionService = ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>();
                }
                return globalSelectionService;
            }
        }

        protected System.ComponentModel.Design.IDesignerEventService DesignerEventService
        {
            get
            {
                if (designerEventService == null)
                {
                    designerEventService = ServiceContainerCF.GetServiceSafe<System.ComponentModel.Design.IDesignerEventService>();
                }
                return designerEventService;
            }
        }

        /// <summary>
        /// The setter lets a caller inject a service in place of the container lookup; assigning
        /// null makes the next read resolve from the container again.
        /// </summary>
        protected internal IGlobalCommandService GlobalCommandService
        {
            get
            {
                if (this.globalCommandService == null)
                {
                    this.globalCommandService = ServiceContainerCF.GetService<IGlobalCommandService>();
                }
                return this.globalCommandService;
            }
            set
            {
                this.globalCommandService = value;
            }
        }

        protected internal IUndoService UndoService
        {
            get
            {
                if (this.undoService == null)
                {
                    // The lookup is by IUndoManager and the result is cast; if that object does
                    // not implement IUndoService, this stays null and the lookup is retried on
                    // every read.
                    this.undoService = ServiceContainerCF.GetServiceSafe<IUndoManager>() as IUndoService;
                }

                return this.undoService;
            }
        }

        private IPropertySheetService PropertySheetService
        {
            get
            {
                if (propertySheetService == null)
                {
                    propertySheetService = ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
                }

                return propertySheetService;
            }
        }

        /// <summary>
        /// Determines whether the active designer window is of the type passed as an parameter.
        /// </summary>
		/// <typeparam name="T">The element type.</typeparam>
		/// <returns>
		/// <see langword="true"/> if element is of the type <typeparamref name="T"/> otherwise <see langword="false"/>.
		/// </returns>
        protected bool IsCurrentDesignerOfType<T>()
        {
            // Read once into a local so the null check and the RootDesigner test use the same
            // host.
            var designerHost = CurrentDesignerHost;
            if (designerHost == null)
            {
                return false;
            }
            return designerHost.RootDesigner is T;
        }

        protected Core.Component.Api.Design.IPeldevioDesignerHost CurrentDesignerHost
        {
            get
            {
                // With no designer event service there is no active designer, which callers see as
                // null rather than an exception.
                if (DesignerEventService == null)
                {
                    return null;
                }
                // An active designer that is not an IPeldevioDesignerHost also gives null here.
                return DesignerEventService.ActiveDesigner as Core.Component.Api.Design.IPeldevioDesignerHost;
            }
        }

        protected Boolean IsSelectionAvailable
        {
            get
            {
                return PrimarySelection != null;
            }
        }

        /// <summary>
        /// Is <value>true</value> if more than one element is selected in the screen editor.
        /// </summary>
        protected bool IsMultipleSelectionAvailable
        {
            get
            {
                // A null collection counts as no multiple selection, so exactly one selected
                // element also gives false.
                if (SelectedComponents != null)
                {
                    return SelectedComponents.Count > 1;
                }
                return false;
            }
        }

        protected Object PrimarySelection
        {
            get
            {
                return GlobalSelectionService.PrimarySelection;
            }
        }

        protected ICollection SelectedComponents
        {
            get
            {
                return GlobalSelectionService.GetSelectedComponents();
            }
        }

        /// <summary>
        /// Shows the given property page.
        /// </summary>
        /// <typeparam name="TTypeOfPropertyPage">Type of the type of property page.</typeparam>
        protected void ShowPropertyPage<TTypeOfPropertyPage>() where TTypeOfPropertyPage : PropertyPage
        {
            // The page opens for the primary selection, not for the whole selected set.
            PropertySheetService.ShowPrimarySelection(typeof(TTypeOfPropertyPage));
        }

        /// <summary>
        /// Shows the a property page by a given full property page type name.
        /// </summary>
        /// <param name="propertyPageTypeName">Name of the property page type by which the page is displayed.</param>
        protected void ShowPropertyPage(String propertyPageTypeName)
        {
            PropertySheetService.ShowPrimarySelection(propertyPageTypeName);
        }

        /// <summary>
        /// The empty default lets groups with no state to refresh skip overriding this.
        /// </summary>
        protected virtual void UpdateContent()
        {
        }

        /// <summary>
        /// The explicit interface implementation routes outside callers to the protected virtual,
        /// so overrides run.
        /// </summary>
        void IRibbonGroupViewModel.UpdateContent()
        {
            UpdateContent();
        }
	}
}
