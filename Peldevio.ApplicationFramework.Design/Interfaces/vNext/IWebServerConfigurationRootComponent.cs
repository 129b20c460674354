namespace Peldevio.ApplicationFramework.Interfaces.vNext
{
    public interface IWebServerConfigurationRootComponent
    {
        /// <summary>The project's web server configuration (the designer opens its property sheet by this type).</summary>
    }
}
