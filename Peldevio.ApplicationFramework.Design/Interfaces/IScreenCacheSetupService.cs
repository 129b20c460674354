namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenCacheSetupService
    {
        /// <summary>Whether a new screen is kept in the screen cache unless set otherwise.</summary>
        bool IsScreenCacheEnabledByDefault { get; }
    }
}
