namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Network_Addresses" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Network_Addresses : Background
    {
    }
}
