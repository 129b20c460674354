namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Tub_Level" in its plain form: the Tub tab (Background) opens it; Globals preloads it; it shows the Background frame.
    /// </summary>
    public class Tub_Level : Background
    {
    }
}
