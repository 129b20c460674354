namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Screen1" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Screen1 : Background
    {
    }
}
