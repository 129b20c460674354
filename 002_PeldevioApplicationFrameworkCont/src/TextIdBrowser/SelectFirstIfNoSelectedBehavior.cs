/*
 * Keeps a DynamicDataGrid from staying without a selection: when the grid loads and each time its
 * item collection changes, the first item is selected if nothing is selected and at least one item
 * exists.
 */
using Microsoft.Xaml.Behaviors;
using Peldevio.ApplicationFramework.Controls.DataGrids;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    /// <summary>
    ///     DynamicDataGrid Behavior to select the first item when no item is already selected and items have changed
    /// </summary>
    public class SelectFirstIfNoSelectedBehavior : Behavior<DynamicDataGrid>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += new System.Windows.RoutedEventHandler(OnRelevantChange);
            ((System.Collections.Specialized.INotifyCollectionChanged)this.AssociatedObject.Items).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(OnRelevantChange);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Removes the handlers added in OnAttached; a new delegate over the same method and
            // instance compares equal, so the removal takes effect and the grid no longer calls
            // back into this behavior.
            AssociatedObject.Loaded -= new System.Windows.RoutedEventHandler(OnRelevantChange);
            ((System.Collections.Specialized.INotifyCollectionChanged)this.AssociatedObject.Items).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(OnRelevantChange);
        }

        private void OnRelevantChange(object sender, System.Windows.RoutedEventArgs e)
        {
            this.SelectFirstIfNoSelected();
        }

        /// <summary>
        /// The second overload exists because CollectionChanged needs a handler with different
        /// event arguments than Loaded; both paths run the same check.
        /// </summary>
        private void OnRelevantChange(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.SelectFirstIfNoSelected();
        }

        private void SelectFirstIfNoSelected()
        {
            // An existing selection is left untouched, and an empty grid keeps a null selection.
            if(this.AssociatedObject.SelectedItem == null)
            {
                if(this.AssociatedObject.Items.Count > 0)
                {
                    var firstItem = this.AssociatedObject.Items.GetItemAt(0);
                    this.AssociatedObject.SelectedItem = firstItem;
                }

            }
        }
    }
}
