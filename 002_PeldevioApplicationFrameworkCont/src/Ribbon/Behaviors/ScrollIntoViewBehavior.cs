/*
 * Keeps a ListBox's selected item scrolled into view: each SelectionChanged queues a dispatcher
 * call that refreshes layout and then scrolls to whatever is selected when that call runs.
 */
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Behaviors
{
    public class ScrollIntoViewBehavior : Behavior<ListBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.SelectionChanged += ScrollIntoView_SelectionChanged;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.SelectionChanged -= ScrollIntoView_SelectionChanged;
        }

        private void ScrollIntoView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var lb = sender as ListBox;

            if (lb == null)
                return;
            if (lb.SelectedItem == null)
                return;

            // Deferred so layout for the new selection is done before scrolling; the selection is
            // checked again because it may be cleared before the queued call runs.
            lb.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                lb.UpdateLayout();
                if (lb.SelectedItem != null)
                    lb.ScrollIntoView(lb.SelectedItem);
            }));
        }
    }
}
