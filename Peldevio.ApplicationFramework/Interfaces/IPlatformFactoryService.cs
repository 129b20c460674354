namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>Creates the platform-specific implementation of a platform interface (e.g. INativeAPI).</summary>
    public interface IPlatformFactoryService
    {
        T Create<T>() where T : class;
    }
}
