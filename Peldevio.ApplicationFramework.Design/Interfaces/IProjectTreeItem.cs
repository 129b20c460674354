namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Visibility is asked through a method, so it is worked out on every call.
    /// </summary>
    public interface IProjectTreeItem
    {
        bool IsVisible();
    }
}
