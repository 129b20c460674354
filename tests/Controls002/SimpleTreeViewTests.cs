using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.TreeViews;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>The tree of the OPC UA browse dialog: what counts as chosen in single and in multiple selection.</summary>
    public class SimpleTreeViewTests
    {
        [Fact]
        public void SingleSelectionChoosesTheSelectedNode()
        {
            var root = new Node("Server");
            var child = new Node("Folder", root);
            var tree = new SimpleTreeViewViewModel(root, new SimpleTreeViewSelectedItemsStrategy());

            Assert.False(tree.HasSelectedItem);
            tree.SelectedItem = child;
            Assert.True(tree.HasSelectedItem);
            Assert.Equal(new[] { child }, tree.GetSelectedItems());

            // Checking nodes means nothing in single selection.
            root.IsChecked = true;
            tree.SelectedItem = null;
            Assert.False(tree.HasSelectedItem);
            // With nothing selected, the result is a single null entry, not an empty sequence.
            Assert.Equal(new ISimpleTreeViewItemsViewModel[] { null }, tree.GetSelectedItems());
        }

        [Fact]
        public void MultipleSelectionChoosesTheCheckedNodesAndAKeptStructureStandsForItsSubtree()
        {
            var root = new Node("Server") { IsChecked = true };
            // Folder keeps its structure and reports selected items, so it stands in for its
            // checked child InFolder, which never appears by itself.
            var folder = new Node("Folder", root, keepStructure: true) { IsChecked = true, HasSelectedItems = true };
            new Node("InFolder", folder) { IsChecked = true };
            new Node("Variable", root) { IsChecked = true };
            new Node("Other", root);
            var tree = new SimpleTreeViewViewModel(root, new SimpleTreeViewSelectedItemsStrategy()) { MultiSelect = true };

            // Other is unchecked and InFolder is covered by Folder, which leaves Server, Folder
            // and Variable.
            Assert.Equal(new[] { "Server", "Folder", "Variable" }, tree.GetSelectedItems().Select(n => n.Name));

            // A node below the root counts only while its parent is checked too; the tree still has a
            // choice while any built node is checked.
            root.IsChecked = false;
            Assert.True(tree.HasSelectedItem);
            // Unchecking the root drops Variable, while Server and Folder stay in the result.
            Assert.Equal(new[] { "Server", "Folder" }, tree.GetSelectedItems().Select(n => n.Name));
        }

        private sealed class Node : ISimpleTreeViewItemsViewModel
        {
            private readonly List<ISimpleTreeViewItemsViewModel> m_Children = new List<ISimpleTreeViewItemsViewModel>();
            private bool m_IsChecked;

            public Node(string name, Node parent = null, bool keepStructure = false)
            {
                Name = name;
                Parent = parent;
                KeepStructure = keepStructure;
                // A node joins its parent's children itself, so the nodes built with an unused new
                // are still part of the tree.
                parent?.m_Children.Add(this);
            }

            public event PropertyChangedEventHandler PropertyChanged;

            public string Name { get; }

            public ReadOnlyCollection<ISimpleTreeViewItemsViewModel> Children => m_Children.AsReadOnly();

            public bool IsSelected => false;

            public bool IsExpanded => false;

            public bool IsChecked
            {
                get { return m_IsChecked; }
                // Raises PropertyChanged on every set, even when the value is unchanged.
                set { m_IsChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked))); }
            }

            public bool IsEnabled { get; set; } = true;

            public ISimpleTreeViewItemsViewModel Parent { get; }

            /// <summary>
            /// Always true, so every child counts as already built.
            /// </summary>
            public bool AreChildrenCreated => true;

            public bool KeepStructure { get; }

            public bool HasSelectedItems { get; set; }
        }
    }
}
