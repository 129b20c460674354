namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    public interface IStorageProviderSettings
    {
        /// <summary>The database provider the project stores its tables with.</summary>
        string DisplayName { get; }
    }
}
