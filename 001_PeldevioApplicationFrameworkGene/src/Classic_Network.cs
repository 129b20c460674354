namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Classic_Network" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Classic_Network : Background
    {
    }
}
