namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Network_Settings" in its plain form: Hardware_Setup's network picture and caption open it; it shows the Background frame.
    /// </summary>
    public class Network_Settings : Background
    {
    }
}
