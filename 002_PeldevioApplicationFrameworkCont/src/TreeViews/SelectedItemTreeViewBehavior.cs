/*
 * Links a TreeView's selection to a bindable SelectedItem property, since the TreeView's own
 * SelectedItem is read-only. A selection made by the user flows through the SelectedItemChanged
 * handler into the property. A value set on the property marks that item selected, but only when
 * the value is a TreeViewItem.
 */
namespace Peldevio.ApplicationFramework.Controls.TreeViews
{
    using Microsoft.Xaml.Behaviors;
    using System.Windows;
    using System.Windows.Controls;

    public class SelectedItemTreeViewBehavior : Behavior<TreeView>
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
          "SelectedItem", typeof(object), typeof(SelectedItemTreeViewBehavior), new UIPropertyMetadata(null, OnSelectedItemChanged));

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Values that are not TreeViewItem containers, such as data items or null, leave the
            // tree's selection untouched.
            var item = e.NewValue as TreeViewItem;
            item?.SetValue(TreeViewItem.IsSelectedProperty, true);
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            this.AssociatedObject.SelectedItemChanged += this.OnTreeViewSelectedItemChanged;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            // The handler is removed only when there is still an attached tree.
            if (this.AssociatedObject != null)
            {
                this.AssociatedObject.SelectedItemChanged -= this.OnTreeViewSelectedItemChanged;
            }
        }

        private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.SelectedItem = e.NewValue;
        }
    }
}
