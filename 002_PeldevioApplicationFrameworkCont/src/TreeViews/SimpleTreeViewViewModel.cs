/*
 * Presents a single root node as a one-element collection for a tree to bind to, and tracks
 * whether anything is selected. In single-selection mode the flag follows whether SelectedItem is
 * set. With MultiSelect it is true when the root or any created descendant is checked, and it is
 * recomputed whenever the root reports an IsChecked change. Building the list of selected items is
 * left to the strategy passed in, which receives this view model.
 */
namespace Peldevio.ApplicationFramework.Controls.TreeViews
{
    using Peldevio.ApplicationFramework.Common.Data;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;

    public class SimpleTreeViewViewModel : NotifyPropertyChanged
    {
        private readonly ISimpleTreeViewItemsViewModel rootNode;
        private readonly ReadOnlyCollection<ISimpleTreeViewItemsViewModel> rootCollection;
        private readonly ISelectedItemsStrategy<ISimpleTreeViewItemsViewModel, SimpleTreeViewViewModel> selectedItemsStrategy;
        private bool multipleSelection;
        private ISimpleTreeViewItemsViewModel selectedItems;
        private bool hasSelectedItem;

        public SimpleTreeViewViewModel()
        {
        }

        public SimpleTreeViewViewModel(ISimpleTreeViewItemsViewModel rootNode, ISelectedItemsStrategy<ISimpleTreeViewItemsViewModel, SimpleTreeViewViewModel> selectedItemsStrategy)
        {
            this.rootNode = rootNode;

            // Only the root's PropertyChanged is observed, so a check elsewhere updates
            // HasSelectedItem only if the root raises an IsChecked notification.
            this.rootNode.PropertyChanged += this.OnModelsChanged;

            this.selectedItemsStrategy = selectedItemsStrategy;

            // Wrapping the root in a read-only list gives a binding a collection whose single
            // entry is the root.
            this.rootCollection = new ReadOnlyCollection<ISimpleTreeViewItemsViewModel>(new[] { this.rootNode });
        }

        private void OnModelsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals(nameof(this.rootNode.IsChecked)))
            {
                this.UpdateHasSelectedItem();
            }
        }

        public ReadOnlyCollection<ISimpleTreeViewItemsViewModel> RootCollection => this.rootCollection;

        public bool MultiSelect
        {
            get { return this.multipleSelection; }
            // Changing the mode raises no notification and does not recompute HasSelectedItem; the
            // next selection or check change does.
            set { this.multipleSelection = value; }
        }

        public ISimpleTreeViewItemsViewModel SelectedItem
        {
            get
            {
                return this.selectedItems;
            }

            set
            {
                // Setting the same reference again returns early, so nothing is recomputed.
                if (this.selectedItems == value)
                {
                    return;
                }

                this.selectedItems = value;
                this.UpdateHasSelectedItem();
            }
        }

        public ISimpleTreeViewItemsViewModel[] GetSelectedItems() => this.selectedItemsStrategy.GetSelectedItems(this);

        public bool HasSelectedItem
        {
            get
            {
                return this.hasSelectedItem;
            }

            set
            {
                if (this.hasSelectedItem == value)
                {
                    return;
                }

                this.hasSelectedItem = value;
                this.FirePropertyChanged(() => this.HasSelectedItem);
            }
        }

        private void UpdateHasSelectedItem()
        {
            // With MultiSelect false and SelectedItem set, the result is true whatever the
            // checkboxes show.
            this.HasSelectedItem = this.MultiSelect ? AreNodesChecked(this.rootNode) : this.SelectedItem != null;
        }

        private static bool AreNodesChecked(ISimpleTreeViewItemsViewModel element)
        {
            if (element.IsChecked)
            {
                return true;
            }

            // Children that are not yet created are not searched. For an unchecked root with
            // created children where one grandchild is checked, Any recurses and returns true at
            // that grandchild.
            if (element.AreChildrenCreated)
            {
                return element.Children.Any(AreNodesChecked);
            }

            return false;
        }
    }
}
