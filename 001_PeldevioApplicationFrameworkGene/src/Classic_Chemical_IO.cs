namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Classic_Chemical_IO" in its plain form: Classic_Chemical_DI's Back opens it; it shows the Background frame.
    /// </summary>
    public class Classic_Chemical_IO : Background
    {
    }
}
