/*
 * Returns the items a SimpleTreeViewViewModel counts as selected. In single-select mode that is
 * just SelectedItem in a one-element array. In multi-select mode it walks depth-first from the
 * first root, collects items that pass IsSelected, and descends only into children that are
 * checked or report selected descendants.
 */
using System.Collections.Generic;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.TreeViews
{
    public class SimpleTreeViewSelectedItemsStrategy : ISelectedItemsStrategy<ISimpleTreeViewItemsViewModel, SimpleTreeViewViewModel>
    {
        public ISimpleTreeViewItemsViewModel[] GetSelectedItems(SimpleTreeViewViewModel viewModel)
        {
            if (!viewModel.MultiSelect)
            {
                var selectedItems = new ISimpleTreeViewItemsViewModel[1];
                selectedItems[0] = viewModel.SelectedItem;
                return selectedItems;
            }

            return GetCheckedItems(viewModel.RootCollection[0]).ToArray();
        }

        private static IEnumerable<ISimpleTreeViewItemsViewModel> GetCheckedItems(ISimpleTreeViewItemsViewModel root)
        {
            var items = new List<ISimpleTreeViewItemsViewModel>();
            AssembleCheckedItems(root, items);
            return items;
        }

        private static void AssembleCheckedItems(ISimpleTreeViewItemsViewModel item, IList<ISimpleTreeViewItemsViewModel> items)
        {
            if (IsSelected(item))
            {
                items.Add(item);

                // A selected item that keeps its structure stands for its whole subtree, so its
                // children are not collected.
                if (item.KeepStructure)
                {
                    return;
                }
            }

            if (item.KeepStructure && !item.AreChildrenCreated)
            {
                return;
            }

            item.Children.Where(a => a.IsChecked || a.HasSelectedItems).Each(a => AssembleCheckedItems(a, items));
        }

        private static bool IsSelected(ISimpleTreeViewItemsViewModel item)
        {
            // Without KeepStructure, an item with no parent always counts, and a child counts only
            // when both it and its parent are checked. With root R unchecked and child A and
            // grandchild B checked, the walk yields R and B but not A.
            if (!item.KeepStructure)
            {
                if (item.Parent != null)
                {
                    if (item.IsChecked && item.Parent.IsChecked)
                    {
                        return true;
                    }
                }

                return item.Parent == null;
            }

            return item.IsChecked;
        }
    }
}
