/*
 * Builds the ribbon's Functions group: one command per addable designer type in the open project,
 * each of which raises the global AddDesigner command for its type. The constructor fills the list
 * once, and the ProjectOpened and ProjectClosed handlers keep it in step with the project. Opening
 * a project appends filtered designers and re-sorts them by display text. Closing a project
 * removes the commands from the group and then clears the backing collection.
 */
using System;
using System.Linq;
using System.Windows.Media;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Collections;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Media;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Designer;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Fonts;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
	public class FunctionsViewModel : RibbonGroupViewModel
	{
		private const string WebServerSettings = "WebServerSettings";

		private readonly DesignerTypeImageExtractor designerImageExtractor;
		private IProjectManager projectManager;
		private SortableObservableCollection<LocalDelegateCommand> designers;
		/// <summary>
		/// Lazy so the type list service is resolved only the first time the filter needs it.
		/// </summary>
		private readonly ILazy<ITypeListService> typeListService;

		public FunctionsViewModel() : this(ServiceContainerCF.GetServiceLazy<ITypeListService>())
		{
		}

		public FunctionsViewModel(ILazy<ITypeListService> typeListService)
		{
			this.typeListService = typeListService;
			this.Title = CommandTextsIde.FunctionsGroupTitle;
			// Reads ProjectManager.Project straight away, so the initial list reflects whatever
			// project is open when the view model is built.
			this.AddDesigners();
			this.ProjectManager.ProjectClosed += this.ProjectManager_OnProjectClosed;
			this.LargeImage = new Uri(RESOURCEIMAGEKEYS.FUNCTION32PNG);
			this.designerImageExtractor = new DesignerTypeImageExtractor();
			// Subscribed after the first fill, so the constructor's own call to AddDesigners is
			// the only one made during construction.
			this.ProjectManager.ProjectOpened += this.ProjectManager_OnProjectOpened;
		}

		public SortableObservableCollection<LocalDelegateCommand> Designers
		{
			get
			{
				// Created on first access so the handlers and AddDesigners can always use it
				// without a null check.
				if (this.designers == null)
				{
					this.designers = new SortableObservableCollection<LocalDelegateCommand>();
				}

				return this.designers;
			}
		}

		public IProjectManager ProjectManager
		{
			get
			{
				if (this.projectManager == null)
				{
					// Resolved once and cached; later reads reuse the same manager, so event
					// subscriptions stay on one instance.
					this.projectManager = ServiceContainerCF.GetService<IProjectManager>();
				}

				return this.projectManager;
			}
		}

		private void ProjectManager_OnProjectOpened(object sender, EventArgs e)
		{
			// Appends to whatever Designers already holds; ProjectManager_OnProjectClosed is what
			// empties it.
			this.AddDesigners();
		}

		private void ProjectManager_OnProjectClosed(object source, EventArgs e)
		{
			// The commands are detached from the group before the collection is cleared, so each
			// is still reachable when removed.
			this.RemoveCommands(this.Designers);
			this.Designers.Clear();
		}

		private void AddDesigners()
		{
			foreach (var designer in
				this.ProjectManager.Project.GetDesignerTypeInfoList().Where(this.ShouldAddDesignerToRibbon))
			{
				this.AddDesignerToRibbonGroup(designer);
			}

			// Sorting happens once after all adds rather than per item, so the ribbon order is
			// alphabetical by display text.
			this.Designers.Sort(item => item.Text);
		}

		private void AddDesignerToRibbonGroup(IDesignerInfo designer)
		{
			// Copied into a local so the lambda below captures this designer's reference.
			var localDesigner = designer;
			var toolTipOnDemand = this.GetToolTip(DesignerMetadata.GetFunctionDisplayNameFromType(designer.Type));
			var fontsFromDesignerType = this.GetFontFamily(designer);
			var localDelegateCommand = new LocalDelegateCommand(this, () => this.OnAddDesigner(localDesigner.Type))
			{
				LargeImage = PlaceholderBitmapSource.Instance,
				SmallImage = PlaceholderBitmapSource.Instance,
				Text = DesignerMetadata.GetFunctionDisplayNameFromType(designer.Type),
				ToolTipDescription = toolTipOnDemand,
				FontFamily = fontsFromDesignerType,
				FontIcon = DesignerMetadata.GetDesignerFontIconFromType(designer.Type)
			};
			this.Designers.Add(localDelegateCommand);
		}

		private string GetToolTip(string text)
		{
			return string.Format(TextsIde.AddTheFunctionToTheProject, text);
		}

		private FontFamily GetFontFamily(IDesignerInfo designerInfo)
		{
			var designerFontFamilyNameFromType =
				DesignerMetadata.GetDesignerFontFamilyNameFromType(designerInfo.Type);
			// A null, empty or whitespace-only family name falls back to the regular Fluent System
			// Icons font.
			if (string.IsNullOrWhiteSpace(designerFontFamilyNameFromType))
			{
				return FontIconFamilies.FluentSystemIconsRegular;
			}

			// Otherwise the font is built from the designer's base URI plus its family name, so
			// both metadata values must be set together.
			return new FontFamily(
				new Uri(DesignerMetadata.GetDesignerFontFamilyBaseUriStringFromType(designerInfo.Type)),
				designerFontFamilyNameFromType);
		}

		private void OnAddDesigner(Type designerType)
		{
			var service = ServiceContainerCF.GetServiceSafe<IGlobalCommandService>();
			// With no global command service the click does nothing.
			if (service == null)
			{
				return;
			}

			service.Execute(ApplicationCommands.AddDesigner, designerType);
		}

		/// <summary>
		/// Determines whether the passed-in designer should be added to the ribbon. In general, if the designer
		/// is set to "Always Hide" it should not be added. The WebServerSettingsFunction is not a function, so
		/// it should also not be added.
		/// </summary>
		private bool ShouldAddDesignerToRibbon(IDesignerInfo designerInfo)
		{
			// Short-circuits: hidden designers never reach the type list service, and the name
			// check is an exact, case-sensitive match.
			return !designerInfo.Metadata.AlwaysHidden &&
				this.typeListService.Value.IsDesignerTypeAddable(designerInfo.Type) &&
				designerInfo.Metadata.DesignerType.Name != WebServerSettings;
		}
	}
}
