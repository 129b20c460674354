using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// An item of the project with its name and the untyped object it holds.
    /// </summary>
    public interface IProjectItem
    {
        string Name { get; }
        object ContainedObject { get; }
        ImageSource CreateThumbnailFX(int width, int height);
        void FireItemChanged();
        void SetAllDirty();
    }
}
