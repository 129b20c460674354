namespace Peldevio.ApplicationFramework.Common.Behaviors
{
    /// <summary>A view model shown as a tree node: selecting or expanding a node expands its parents.</summary>
    public interface ITreeViewItem
    {
        bool IsSelected { get; set; }

        bool IsExpanded { get; set; }

        ITreeViewItem Parent { get; }
    }
}
