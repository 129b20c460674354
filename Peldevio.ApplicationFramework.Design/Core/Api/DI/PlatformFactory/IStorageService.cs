namespace Core.Api.DI.PlatformFactory
{
    public interface IStorageService
    {
        /// <summary>The file extension of the databases of the named storage provider.</summary>
        string GetStorageProviderFileExtension(string storageProviderName);
    }
}
