/*
 * Targets a RibbonMenuButton whose first item is a RibbonGallery listing toolbox command
 * categories. When the button has loaded, the behavior sets that gallery's Command to an empty
 * DelegateCommand and then sets the saved command back; other buttons are ignored.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using Peldevio.ApplicationFramework.Common.Behaviors;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Behaviors
{
    public class ToggleCommandToAvoidDisabledDropDownBehavior : LocalizedBehaviorBase<RibbonMenuButton>
    {
        #region Attached/Detached

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += OnLoaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Loaded -= OnLoaded;
        }
        #endregion

        #region Event Handlers

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!AssociatedObject.HasItems)
                return;

            var galleryButton = AssociatedObject.Items[0] as RibbonGallery;
            if (galleryButton == null)
                return;
            if (!galleryButton.HasItems)
                return;
            if (!(galleryButton.Items[0] is GalleryCategory<Commands.ToolboxItemCommand>))
                return;

            // The original command is saved first so it can be restored after the temporary one;
            // usualGallery and galleryButton refer to the same gallery, so both assignments go to
            // one Command property.
            var usualCommand = galleryButton.Command;
            var usualGallery = galleryButton;
            {
                // change to a usual command with "always performible" information and remain the oiginal one.
                usualGallery.Command = new DelegateCommand(() => { });
                galleryButton.Command = usualCommand;
            }
        }

        #endregion   
    }
}
