namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Screen3" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Screen3 : Background
    {
    }
}
