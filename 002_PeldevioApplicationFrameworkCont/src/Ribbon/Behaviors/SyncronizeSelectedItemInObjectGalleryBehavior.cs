/*
 * Keeps a ribbon object gallery's selection and the toolbox manager's selected item in step, in
 * both directions. Once the gallery has loaded and its first item is a category of
 * ToolboxItemCommand, the behavior listens to the service's SelectedToolboxItemChanged and the
 * gallery's SelectionChanged; Unloaded drops both subscriptions again. Choosing an item in the
 * gallery activates its tool and makes it the toolbox's selection, while a selection change in the
 * service is mapped back to the gallery by matching display names.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using Peldevio.ApplicationFramework.Common.Behaviors;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Utilities;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.Ribbon.Commands;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Behaviors
{
    public class SyncronizeSelectedItemInObjectGalleryBehavior : LocalizedBehaviorBase<RibbonGallery>
    {
        #region Fields

        /// <summary>
        /// Both services are read through Value only inside the handlers, never in the constructor.
        /// </summary>
        private readonly ILazy<IGlobalCommandService> globalCommandService;

        private readonly ILazy<IToolboxManagerService> toolboxManagerService;

        #endregion

        #region Construction and Destruction
        public SyncronizeSelectedItemInObjectGalleryBehavior(ILazy<IGlobalCommandService> globalCommandService,
            ILazy<IToolboxManagerService> toolboxManagerService)
        {
            this.globalCommandService = globalCommandService;
            this.toolboxManagerService = toolboxManagerService;
        }

        /// <summary>
        /// Parameterless constructor for when the behavior is created without injected services; it
        /// takes both services from ServiceContainerCF.
        /// </summary>
        public SyncronizeSelectedItemInObjectGalleryBehavior()
            : this(ServiceContainerCF.GetServiceLazy<IGlobalCommandService>(),
            ServiceContainerCF.GetServiceLazy<IToolboxManagerService>())
        {
        }

        #endregion

        #region Attached/Detached

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += OnLoaded;
            AssociatedObject.Unloaded += OnUnloaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Loaded -= OnLoaded;
            AssociatedObject.Unloaded -= OnUnloaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Galleries that are empty or whose first item is not a toolbox command category are
            // left alone, so no service events are hooked for them.
            if (!AssociatedObject.HasItems)
                return;
            if (!(AssociatedObject.Items[0] is GalleryCategory<ToolboxItemCommand>))
                return;
            
            toolboxManagerService.Value.SelectedToolboxItemChanged += OnSelectedToolboxItemChanged;
            AssociatedObject.SelectionChanged += OnObjectGallerySelectionChanged;
        }

        private void OnObjectGallerySelectionChanged(object sender,
            RoutedPropertyChangedEventArgs<object> e)
        {
            // ToolboxItemCommand 아니면 무시.
            var toolboxItemCommand = AssociatedObject.SelectedItem as ToolboxItemCommand;
            if (toolboxItemCommand == null)
                return;

            // Both services receive the same ToolboxItem: the command service activates it and the
            // toolbox manager records it as selected.
            globalCommandService.Value.ActivateTool(toolboxItemCommand.ToolboxItem);
            toolboxManagerService.Value.SetSelectedToolboxItem(toolboxItemCommand.ToolboxItem);
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            toolboxManagerService.Value.SelectedToolboxItemChanged -= OnSelectedToolboxItemChanged;
            AssociatedObject.SelectionChanged -= OnObjectGallerySelectionChanged;
        }

        private void OnSelectedToolboxItemChanged(object sender, System.EventArgs e)
        {
            // The new selection is read from the sender; a sender that is not the toolbox service,
            // or a cleared selection, empties the gallery's selection.
            var toolboxManagerArgs = sender as IToolboxManagerService;
            if (toolboxManagerArgs == null || toolboxManagerArgs.SelectedToolboxItem == null)
            {
                if (AssociatedObject != null)
                    AssociatedObject.SelectedItem = null;
                return;
            }

            // Categories are scanned in order, and the items within each; the first item whose
            // DisplayName equals the selected one by ordinal, case-sensitive comparison wins.
            // Example: if categories A and B both hold an item named Line, the one in A is
            // selected.
            foreach (var galleryCategory in AssociatedObject.Items)
            {
                var dataGalleryCategory = galleryCategory as GalleryCategory<ToolboxItemCommand>;
                if (dataGalleryCategory == null)
                    continue;
                if (dataGalleryCategory.Items == null)
                    continue;
                if (dataGalleryCategory.Items.Count == 0)
                    continue;
                ToolboxItemCommand selectedItem = null;
                foreach (var toolboxItemCommand in dataGalleryCategory.Items)
                {
                    if(toolboxItemCommand == null)
                        continue;
                    if(toolboxItemCommand.ToolboxItem == null)
                        continue;
                    // Items with no tool or an empty display name can never match and are skipped.
                    if (string.IsNullOrEmpty(toolboxItemCommand.ToolboxItem.DisplayName))
                        continue;
                    if (!toolboxItemCommand.ToolboxItem.DisplayName.Equals(toolboxManagerArgs.SelectedToolboxItem.DisplayName))
                        continue;

                    selectedItem = toolboxItemCommand;
                    break;
                }
                if (selectedItem != null)
                {
                    AssociatedObject.SelectedItem = selectedItem;
                    return;
                }
            }
            // No category held a matching item, so the gallery shows nothing selected.
            AssociatedObject.SelectedItem = null;
        }
        #endregion       
    }
}
