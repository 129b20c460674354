namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Screen2" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Screen2 : Background
    {
    }
}
