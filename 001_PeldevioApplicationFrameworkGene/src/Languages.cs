namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Languages" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Languages : Background
    {
    }
}
