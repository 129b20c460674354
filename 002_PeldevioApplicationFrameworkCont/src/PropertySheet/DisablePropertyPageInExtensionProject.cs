/*
 * Behavior for a property page that enables the page on Loaded only when the page's project has an
 * empty template project GUID. It subscribes to Loaded on attach and unsubscribes on detach.
 */
using System;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Behaviors;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertySheet
{
    // disables the property page for projects based on a template project
    public class DisablePropertyPageInExtensionProject : LocalizedBehaviorBase<PropertyPage>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.Loaded += this.OnLoaded;            
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // The handler is removed only while an associated page is still present.
            if (this.AssociatedObject != null)
                this.AssociatedObject.Loaded -= this.OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var projectView = this.AssociatedObject.PropertyObject as IProject;
            // Any non-empty TemplateProjectGuid leaves the page disabled.
            this.AssociatedObject.IsEnabled = projectView.TemplateProjectGuid == Guid.Empty;
        }
    }
}
