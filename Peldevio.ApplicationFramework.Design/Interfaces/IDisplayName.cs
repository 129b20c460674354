namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDisplayName
    {
        /// <summary>
        /// Read-only; several interfaces here declare their own DisplayName instead of using this
        /// one.
        /// </summary>
        string DisplayName { get; }
    }
}
