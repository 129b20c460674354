namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Network_Addresses2" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Network_Addresses2 : Background
    {
    }
}
