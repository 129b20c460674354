using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>Finds the tree view items (and their data) of a tree view by position.</summary>
    public class TreeViewItemContainerHelper
    {
        private readonly TreeView m_TreeView;

        public TreeViewItemContainerHelper(TreeView treeView)
        {
            m_TreeView = treeView;
        }

        /// <summary>The item container under the point (in tree view coordinates); null if none.</summary>
        public TreeViewItem GetItemContainerFromPoint(Point point)
        {
            HitTestResult hit = VisualTreeHelper.HitTest(m_TreeView, point);
            DependencyObject element = hit == null ? null : hit.VisualHit;
            while (element != null && !(element is TreeViewItem) && element != m_TreeView)
                element = VisualTreeHelper.GetParent(element);
            return element as TreeViewItem;
        }

        /// <summary>The data item shown under the point; null if none.</summary>
        public object GetDataObjectFromPoint(Point point)
        {
            TreeViewItem container = GetItemContainerFromPoint(point);
            return container == null ? null : container.DataContext;
        }
    }
}
