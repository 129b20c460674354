namespace Peldevio.ApplicationFramework.Interfaces.vNext
{
    public interface IOpcUaServerConfigurationRootComponent
    {
        /// <summary>The project's OPC UA server configuration (the designer opens its property sheet by this type).</summary>
    }
}
