namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Classic_Menu" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Classic_Menu : Background
    {
    }
}
