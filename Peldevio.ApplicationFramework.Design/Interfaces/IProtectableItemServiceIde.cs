namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Says per item whether it is shown and whether it is enabled.
    /// </summary>
    public interface IProtectableItemServiceIde
    {
        bool IsEnabled(object item);
        bool IsVisible(object item);
    }
}
