/*
 * Builds the toolbox ribbon group from the toolbox manager service's `ControlToolboxItem` entries,
 * as a flat command list and as gallery categories grouped by `GroupName`, dropping items the
 * availability resolver disables. Both collections are built lazily on first read while empty.
 * They are rebuilt when a project opens, when a target change event arrives, or after the
 * add-control dialog, and each rebuild selects the cursor item. Selection syncs both ways: the
 * `SelectedToolboxItem` setter pushes to the service, and the service's change event maps back to
 * a command. `IsToolboxEnabled` follows whether the active designer is a screen root designer.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Resources;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Toolbox;
using Peldevio.ApplicationFramework.Controls.Ribbon.Commands;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Fonts;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
	/// <summary>
	/// The Toolbox ViewModel.
	/// </summary>
	public class ToolboxViewModel : RibbonGroupViewModel
	{
		#region private static readonly

		/// <summary>
		/// Sets `IsEnabled` on each command for the current terminal; commands left disabled go
		/// into neither collection.
		/// </summary>
		private readonly ToolboxItemAvailabilityResolver toolboxItemAvailabilityResolver;
		/// <summary>
		/// Holds only enabled commands, with at most one command per `TypeName`.
		/// </summary>
		private readonly ObservableCollection<ToolboxItemCommand> mToolboxItems;
		private readonly ObservableCollection<GalleryCategory<ToolboxItemCommand>> galleryItems;
		/// <summary>
		/// Starts false and is set from the active designer in the constructor and on each designer
		/// change.
		/// </summary>
		private readonly Observable<bool> isToolboxEnabled;

		#endregion private readonly

		#region private

		private ToolboxItemCommand selectedToolboxItem;
		private IProjectManager mProjectManager;

		private LocalDelegateCommand addControlCommand;

		private IImportThirdPartyControlsService mImportThirdPartyControlsService;

		#endregion private

		/// <summary>
		/// Get observable value whether the toolbox is enabled or not.
		/// </summary>
		public Observable<bool> IsToolboxEnabled
		{
			get { return this.isToolboxEnabled; }
		}

		#region public instanceMethods

		/// <summary>
		/// The constructor of class.
		/// </summary>
		public ToolboxViewModel()
		{
			//
			// View model should not depend on V, C and M
			// Only on platform
			//

			// Initialize RibbonGroupViewModel properties
			this.Title = CommandTextsIde.ToolboxGroupTitle;
			this.LargeImage = new System.Uri("pack://application:,,,/Peldevio.ApplicationFramework.Tools.Ide;component/Commands/Ribbon/Toolbox/Resources/Large/_DefaultFallbackPackage_");
			this.FontIcon = "\uf00c";
			this.FontFamily = FontIconFamilies.FluentSystemIconsRegular;

			//initialize properties
			this.mToolboxItems = new ObservableCollection<ToolboxItemCommand>();
			this.galleryItems = new ObservableCollection<GalleryCategory<ToolboxItemCommand>>();
			this.isToolboxEnabled = new Observable<bool>(false);

			// Services are resolved on every access, so a handler is attached only if the service
			// is registered at construction time.
			if (this.ToolboxManagerService != null)
			{
				this.ToolboxManagerService.SelectedToolboxItemChanged += ItemChanged;
			}
			
			if (this.DesignerEventService != null)
			{
				this.DesignerEventService.ActiveDesignerChanged += this.OnActiveDesignerChanged;
				// Called once here so `IsToolboxEnabled` matches the designer already active, not
				// only after the next change.
				this.OnActiveDesignerChanged();
			}

			this.toolboxItemAvailabilityResolver = new ToolboxItemAvailabilityResolver(ServiceContainerCF.GetServiceSafe<IReflectionOnlyService>());

			if (this.EventBrokerService != null)
			{
				this.EventBrokerService.Subscribe<TargetChangedEvent, TargetChangedEventArgs>(this.OnTargetChangedEvent);
			}

			// Reads the tooltip strings from the same resource base name and assembly that back
			// `CommandTextsIde`.
			var resourceManager = new ResourceManager(CommandTextsIde.ResourceManager.BaseName, typeof(CommandTextsIde).Assembly);;
			//Initialize ToolTip and ToolTipTitle in constructor
			this.ToolTip = resourceManager.GetString("CommandToolTip");
			this.ToolTipTitle = resourceManager.GetString("AddComponentToolTipTitle");
		
			// Unlike the other services, the project manager is used without a null check, so it
			// must be resolvable when the view model is constructed.
			this.ProjectManager.ProjectOpened += OnProjectOpened;

			
		}

		/// <inheritdoc/>
		protected override void Dispose(bool disposing)
		{
			// Handlers are detached only on explicit disposal, not from a finalizer path.
			if (disposing)
			{
				this.ProjectManager.ProjectOpened -= OnProjectOpened;
				if (this.ToolboxManagerService != null)
				{
					this.ToolboxManagerService.SelectedToolboxItemChanged -= ItemChanged;
				} 
				
				if (this.DesignerEventService != null)
				{
					this.DesignerEventService.ActiveDesignerChanged -= this.OnActiveDesignerChanged;
				}
			}

			base.Dispose(disposing);
		}
		#endregion public instanceMethods

		#region private properties

		/// <summary>
		/// Not cached; each read asks the service container again.
		/// </summary>
		private IToolboxManagerService ToolboxManagerService
		{
			get { return ServiceContainerCF.GetServiceSafe<IToolboxManagerService> (); }
		}

		private IEventBrokerService EventBrokerService
		{
			get { return  ServiceContainerCF.GetServiceSafe<IEventBrokerService> (); }
		}
		#endregion private properties

		#region Public properties

		/// <summary>
		/// Caches the first non-null result; a null result is retried on the next read.
		/// </summary>
		private IProjectManager ProjectManager
		{
			get
			{
				if(this.mProjectManager == null)
				{
					this.mProjectManager =  ServiceContainerCF.GetServiceSafe<IProjectManager> ();;
				}

				return this.mProjectManager;
			}
		}

		/// <summary>
		/// Return collection of GalleryCategory, where the T is ToolboxItemCommand.
		/// </summary>
		public ObservableCollection<GalleryCategory<ToolboxItemCommand>> ToolboxGalleryItems
		{
			get
			{
				// If the service is missing or every item is filtered out, the collection stays
				// empty and every read tries to build it again.
				if (this.galleryItems.Count == 0)
				{
					this.CreateToolboxItemCollection();
				}

				return this.galleryItems;
			}
		}

		/// <summary>
		/// Return collection of Toolbox items represented as ToolboxItemCommand.
		/// </summary>
		public ObservableCollection<ToolboxItemCommand> ToolboxItems
		{
			get
			{
				if (this.mToolboxItems.Count == 0)
				{
					this.CreateToolboxItemCollection();
				}

				return this.mToolboxItems;
			}
		}

		#endregion Properties

		#region private instanceMethods

		/// <summary>
		/// Throws away the current commands and rebuilds both collections from the service's
		/// current items.
		/// </summary>
		private void CreateToolboxItemCollection()
		{
			if (this.ToolboxManagerService == null)
			{
				return;
			}

			//clear the old items first
			this.RemoveCommands(this.mToolboxItems);
			// Gallery commands live inside categories, so they are flattened before being handed
			// to `RemoveCommands`; clearing first would lose them.
			this.RemoveCommands(this.galleryItems.SelectMany(galleryCategory => galleryCategory.Items));
			this.mToolboxItems.Clear();
			this.galleryItems.Clear();	 

			//get toolbox items from toolbox service
			foreach (var controlToolboxItem in this.ToolboxManagerService.GetToolboxItems().OfType<ControlToolboxItem>())
			{
				// Creating the command may add it to the flat list; the same command is then
				// offered to the gallery.
				ToolboxItemCommand item = this.CreateToolboxItemCommand(controlToolboxItem);
				this.AddToolItemToGalleryItems(item);
			}
		}

		private ToolboxItemCommand CreateToolboxItemCommand(ControlToolboxItem item)
		{
			// The execute action captures this item, so running the command activates that tool
			// and selects its command.
			var command = new ToolboxItemCommand(this, item, () => OnCommandToolboxItemExecuted(item))
			{
				Text = item.DisplayName,
				LargeImage = item.ImageSource,
				FontIcon = item.FontIcon,
				FontFamily = item.FontFamily,
				ToolTipTitle = string.Format(CommandTextsIde.AddComponentToolTipTitle, item.DisplayName),
				ToolTipDescription = CommandTextsIde.AddComponentToolTip
			};

			// Example: a second item with an already-listed `TypeName` still gets a command and
			// can enter the gallery, but is kept out of the flat list.
			toolboxItemAvailabilityResolver.SetAvailabilityBasedOnCurrentTerminal(command);
			if (command.IsEnabled)
				if(!this.mToolboxItems.Any(toolboxCommand=>toolboxCommand.ToolboxItem.TypeName == command.ToolboxItem.TypeName))
					this.mToolboxItems.Add(command);
			
			return command;
		}

		private void AddToolItemToGalleryItems(ToolboxItemCommand item)
		{
			//Hack for Peldevio 4.1 to not display DynamicUpdate task in the toolbox
			if(item.ToolboxItem.TypeName == "Peldevio.ApplicationFramework.Tools.DynamicUpdate.DynamicUpdateTask")
			{
				// Only the gallery skips this type; the flat list may still contain it.
				return;
			}

			// The first category whose non-null `Text` equals the item's `GroupName` is reused.
			GalleryCategory<ToolboxItemCommand> galleryCategory =
				this.galleryItems.Where(category => category.Text.IsNull == false && category.Text.Value == item.GroupName).FirstOrDefault();
			// A category is created only for an enabled item, so a group with no enabled items
			// never appears.
			if(galleryCategory == null)
			{
				toolboxItemAvailabilityResolver.SetAvailabilityBasedOnCurrentTerminal(item);
				if (item.IsEnabled)
				{
					galleryCategory = new GalleryCategory<ToolboxItemCommand>(item.GroupName);
					this.galleryItems.Add(galleryCategory);
				}
			}

			toolboxItemAvailabilityResolver.SetAvailabilityBasedOnCurrentTerminal(item);
			// An item is added to a category only when it is enabled; a new category is created
			// under the same condition above.
			if (item.IsEnabled)
			{
				galleryCategory.Items.Add(item);
			}
		}

	
		#endregion private instanceMethods

		#region Public instanceMethods

		/// <summary>
		/// Return or set selected toolbox item which is repesented as ToolboxItemCommand.
		/// </summary>
		public ToolboxItemCommand SelectedToolboxItem
		{
			get { return this.selectedToolboxItem; }
			set
			{
				// An unchanged value returns early, with no service call or notifications.
				if (this.selectedToolboxItem == value)
				{
					return;
				}

				// Without the service the new value is not stored at all.
				if (this.ToolboxManagerService == null)
				{
					return;
				}

				this.selectedToolboxItem = value;
				// A null selection clears the service's selection as well.
				this.ToolboxManagerService.SetSelectedToolboxItem(this.selectedToolboxItem != null ? this.selectedToolboxItem.ToolboxItem : null);
				this.FirePropertyChanged(() => this.SelectedToolboxItem);
				// `SelectedGalleryItem` is derived from this property, so both are notified.
				this.FirePropertyChanged(() => this.SelectedGalleryItem);
			}
		}

		/// <summary>
		/// Return or set the ControlToolboxItem, which is in 'Others' GalleryCategory.
		/// </summary>
		public ToolboxItemCommand SelectedGalleryItem
		{
			get
			{
				// Only the `UserControlHost` item is reported as the gallery selection; any other
				// selection yields null.
				if (this.SelectedToolboxItem != null)
				{
					if (this.SelectedToolboxItem.ToolboxItem.TypeName == "Peldevio.ApplicationFramework.Controls.UserControlHost.UserControlHost")
					{
						return this.SelectedToolboxItem;
					}
				}

				return null;
			}

			// Writes are ignored; the selection changes only through `SelectedToolboxItem`.
			set
			{
				// Do nothing.
			}
		}
		#endregion public instanceMethods

		#region private instanceMethods

		private void OnActiveDesignerChanged(object sender, ActiveDesignerEventArgs e)
		{
			this.OnActiveDesignerChanged();
		}

		private void OnActiveDesignerChanged()
		{
			//Toolbox only can be used in Screen Designer
			this.IsToolboxEnabled.Value = this.IsCurrentDesignerOfType<IScreenRootDesigner>();
		}

		private void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
		{
			this.UpdateToolboxItems();
		}

		private void OnTargetChangedEvent(TargetChangedEventArgs eventArgs)
		{
			this.UpdateToolboxItems();
		}

		/// <summary>
		/// Update the Toolbox ribbon group when project opened.
		/// </summary>
		private void UpdateToolboxItems()
		{
			// force an actual update
			this.CreateToolboxItemCollection();
			// Unlike the lazy getters, this rebuild runs even when the collections are already
			// filled, and bindings are notified afterwards.
			this.FirePropertyChanged(() => this.ToolboxGalleryItems);
			this.FirePropertyChanged(() => this.ToolboxItems);

			//set 'Cursor' as default selection
			this.SelectedToolboxItem = GetCursorToolboxItem();
		}

		/// <summary>
		/// The cursor item is found by its `TypeName`; when it is absent this returns null, and
		/// `UpdateToolboxItems` then clears the selection.
		/// </summary>
		private ToolboxItemCommand GetCursorToolboxItem()
		{
			return this.ToolboxItems.Where(toolboxItemCommand => toolboxItemCommand.ToolboxItem.TypeName == "Peldevio.ApplicationFramework.Controls.CommandToolboxItem")
				.FirstOrDefault();
		}

		/// <summary>
		/// Without the global command service, no tool is activated and the selection stays as it
		/// was.
		/// </summary>
		private void OnCommandToolboxItemExecuted(ToolboxItem item)
		{	
			IGlobalCommandService globalCommandService = ServiceContainerCF.GetServiceSafe<IGlobalCommandService>();
			if(globalCommandService == null)
			{
				return;
			}

			globalCommandService.ActivateTool(item);

			// Matches by reference; an item with no command in the flat list, such as a disabled
			// or duplicate-type one, sets the selection to null.
			ToolboxItemCommand toolboxItemCommand = this.ToolboxItems.Where(command => command.ToolboxItem == item).FirstOrDefault();
			this.SelectedToolboxItem = toolboxItemCommand;
		}

		private void ItemChanged(object sender, EventArgs e)
		{
			// `IsSelectedToolboxItem` dereferences the service, so this guard must run before the
			// lookup below.
			if (this.ToolboxManagerService == null)
			{
				return;
			}

			// Maps the service's selection back to a command, falling back to the first item, or
			// to null when the list is empty. Setting the property pushes the choice back to the
			// service; the setter's equality check ends the round trip.
			ToolboxItemCommand command = this.ToolboxItems.FirstOrDefault(this.IsSelectedToolboxItem);
			if (command == null)
			{
				if (this.ToolboxItems.Count() != 0)
				{
					command = this.ToolboxItems.FirstOrDefault();
				}
			}

			this.SelectedToolboxItem = command;
		}

		#endregion private instanceMethods

		#region AddControlCommand

		/// <summary>
		/// Return the ICommand of reflection command.
		/// </summary>
		public System.Windows.Input.ICommand AddControlCommand
		{
			get
			{
				if (this.addControlCommand == null)
				{
					// Created on first access and reused afterwards.
					this.addControlCommand = new LocalDelegateCommand(this, () => this.ExecuteAddControlCommand())
					{		
						Text = CommandTextsIde.AddControl,
						SmallImageUri = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Controls.Resources;component/Common/Images/Small/Add.png"),
						FontIcon = "\uf13e",
						FontFamily = FontIconFamilies.FluentSystemIconsRegular
					};
				}

				return this.addControlCommand;
			}
		}

		private void ExecuteAddControlCommand()
		{
			IImportThirdPartyControlsService importThirdPartyControlsService = this.ImportThirdPartyControlsService;
			if (importThirdPartyControlsService != null)
			{
				// The cursor tool is activated before the import dialog so no drawing tool stays
				// active while controls change; this is skipped when no cursor item is present.
				ToolboxItemCommand cursorToolboxItem = this.GetCursorToolboxItem();
				if (cursorToolboxItem != null)
				{
					this.OnCommandToolboxItemExecuted(cursorToolboxItem.ToolboxItem);
				}
				importThirdPartyControlsService.ConfigureControls();
			}

			// Rebuilds and reselects the cursor even when no import service exists, so the toolbox
			// reflects any controls the dialog changed.
			this.UpdateToolboxItems();
		}

		/// <summary>
		/// Cached after the first non-null lookup, like `ProjectManager`.
		/// </summary>
		private IImportThirdPartyControlsService ImportThirdPartyControlsService
		{
			get
			{
				if(this.mImportThirdPartyControlsService == null)
				{
					this.mImportThirdPartyControlsService = ServiceContainerCF.GetServiceSafe<IImportThirdPartyControlsService>();
				}

				return this.mImportThirdPartyControlsService;
			}
		}

		#endregion AddControlCommand

		/// <summary>
		/// Compares by reference with the service's current selection.
		/// </summary>
		private bool IsSelectedToolboxItem(ToolboxItemCommand itemCommand)
		{
			return itemCommand.ToolboxItem == this.ToolboxManagerService.SelectedToolboxItem;
		}
	}
}
