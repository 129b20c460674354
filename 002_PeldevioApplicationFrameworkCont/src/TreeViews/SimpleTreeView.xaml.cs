namespace Peldevio.ApplicationFramework.Controls.TreeViews
{
    /// <summary>
    /// The view of a <see cref="SimpleTreeViewViewModel"/> (its DataContext): the tree of its root, with check boxes in
    /// multiple selection mode; the tree's selection is passed to the view model's SelectedItem.
    /// </summary>
    public partial class SimpleTreeView
    {
        public SimpleTreeView()
        {
            InitializeComponent();
        }
    }
}
