namespace Peldevio.ApplicationFramework.Controls.ObjectBrowser
{
    using System;
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using Peldevio.ApplicationFramework.Common.Utilities;

    /// <summary>
    /// Multi-select TreeView.
    /// </summary>
    public class MultiSelectTreeView : TreeView
    {
        /// <summary>
        /// Helper to get <see cref="TreeViewItem"/> from <see cref="Point"/>.
        /// </summary>
        private readonly TreeViewItemContainerHelper itemContainerHelper;

        /// <summary>
        /// Initializes new instance of <see cref="MultiSelectTreeView"/> class.
        /// </summary>
        public MultiSelectTreeView()
        {
            this.itemContainerHelper = new TreeViewItemContainerHelper(this);
        }

        /// <summary>
        /// Gets the <see cref="TreeViewItemContainerHelper"/> instance.
        /// </summary>
        protected TreeViewItemContainerHelper ItemContainerHelper
        {
            get { return this.itemContainerHelper; }
        }

        /// <summary>
        /// Gets a value indicating whether multiple-selection flag should be set.
        /// </summary>
        private bool IsCtrlOrShiftPressed
        {
            get
            {
                // Only the left and right Ctrl keys are read here.
                return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
            }
        }

        /// <summary>
        /// Handles preview of mouse button down.
        /// </summary>
        /// <param name="e">Event arguments that contains information about button that is triggered the handler.</param>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);

            // Hit-tests the pointer position for the data object under it. Clicking empty space
            // gives null and leaves the selection unchanged.
            object dataObject = this.ItemContainerHelper.GetDataObjectFromPoint(e.GetPosition(this));
            // A right click on an already selected item keeps the whole current selection intact.
            if (dataObject == null || this.IsRightButtonPressedOnSelectedItem(dataObject, e))
            {
                return;
            }

            // Without Ctrl, the click replaces the selection: everything is cleared first, then
            // the clicked item is selected.
            if (!this.IsCtrlOrShiftPressed)
            {
                this.ClearSelection();
            }

            this.SelectTreeViewItem(dataObject);
        }

        /// <summary>
        /// Checks if right mouse button is clicked on an item that is selected already.
        /// </summary>
        /// <param name="dataObject">The dataobject.</param>
        /// <param name="e">Event arguments that contains information about button that is triggered the handler.</param>
        /// <returns>True if right mouse button is clicked on an item that is selected already.</returns>
        private bool IsRightButtonPressedOnSelectedItem(object dataObject, MouseButtonEventArgs e)
        {
            // Any press other than a right-button press returns false here, so it goes on to
            // change the selection.
            return e.RightButton == MouseButtonState.Pressed ? this.IsSelected(dataObject) : false;
        }

        /// <summary>
        /// Selects the <see cref="TreeViewItem"/> of the specified <paramref name="dataObject"/>.
        /// </summary>
        /// <param name="dataObject"><see cref="TreeViewItem"/> dataobject that represents the <see cref="TreeViewItem"/> to be selected.</param>
        private void SelectTreeViewItem(object dataObject)
        {
            // With Ctrl held, clicking a selected item toggles it off; otherwise the item is
            // selected.
            if (this.IsCtrlOrShiftPressed && this.IsSelected(dataObject))
            {
                this.UnselectItem(dataObject);
            }
            else
            {
                this.SelectItem(dataObject);
            }
        }

        /// <summary>
        /// Clears the treeview's selections.
        /// </summary>
        private void ClearSelection()
        {
            // Visits every item reachable through generated containers, from the top level down.
            this.WalkTreeItemsContainer(
                    this.Items,
                    this.ItemContainerGenerator,
                    this.UnselectItem);
        }

        /// <summary>
        /// Selects the specified <paramref name="dataObject"/>.
        /// </summary>
        /// <param name="dataObject">The <see cref="TreeViewItem"/> to be selected.</param>
        private void SelectItem(object dataObject)
        {
            // Selection is written on the data object itself, not on its TreeViewItem. Items that
            // are not DependencyObjects are ignored; for ObjectBase items this is their IsSelected
            // value.
            DependencyObject item = dataObject as DependencyObject;
            if (item == null)
            {
                return;
            }

            item.SetValue(Selector.IsSelectedProperty, true);
        }

        /// <summary>
        /// Unselects the specified <paramref name="dataObject"/>.
        /// </summary>
        /// <param name="dataObject">The <see cref="TreeViewItem"/> to be unselected.</param>
        private void UnselectItem(object dataObject)
        {
            DependencyObject item = dataObject as DependencyObject;
            if (item == null)
            {
                return;
            }

            item.SetValue(Selector.IsSelectedProperty, false);
        }

        /// <summary>
        /// Checks if specified <paramref name="dataObject"/> is already selected.
        /// </summary>
        /// <param name="dataObject"><see cref="TreeViewItem"/> dataobject that represents the <see cref="TreeViewItem"/> to be checked.</param>
        /// <returns>True, if specified <paramref name="dataObject"/> is already selected.</returns>
        private bool IsSelected(object dataObject)
        {
            DependencyObject dependencyObject = dataObject as DependencyObject;
            if (dependencyObject == null)
            {
                return false;
            }

            return (bool)dependencyObject.GetValue(Selector.IsSelectedProperty);
        }

        /// <summary>
        /// Walks all <see cref="TreeViewItem"/>s in the <see cref="TreeView"/>.
        /// </summary>
        /// <param name="itemsCollection"><see cref="ItemCollection"/> to walk.</param>
        /// <param name="itemGenerator"><see cref="ItemContainerGenerator"/> to generate the <see cref="TreeViewItem"/>s.</param>
        /// <param name="action">Action handler.</param>
        private void WalkTreeItemsContainer(ItemCollection itemsCollection, ItemContainerGenerator itemGenerator, Action<object> action)
        {
            // Uses non-generic enumeration, and the finally block disposes the enumerator when it
            // is disposable, as foreach would.
            IEnumerator items = ((IEnumerable)itemsCollection).GetEnumerator();
            try
            {
                while (items.MoveNext())
                {
                    object item = items.Current;

                    // Get the TreeViewItem associated with the dataobject
                    TreeViewItem treeViewItemContainer = itemGenerator.ContainerFromItem(item) as TreeViewItem;

                    // ContainerFromItem returns null for items without a generated container. Such
                    // an item still gets the action, but its descendants are not visited.
                    if (treeViewItemContainer != null)
                    {
                        this.WalkTreeItemsContainer(treeViewItemContainer.Items, treeViewItemContainer.ItemContainerGenerator, action);
                    }

                    // Children are handled before their parent.
                    action(item);
                }
            }
            finally
            {
                if (items is IDisposable)
                {
                    ((IDisposable)items).Dispose();
                }
            }
        }
    }
}
