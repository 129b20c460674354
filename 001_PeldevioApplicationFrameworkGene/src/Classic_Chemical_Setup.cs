namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Classic_Chemical_Setup" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Classic_Chemical_Setup : Background
    {
    }
}
