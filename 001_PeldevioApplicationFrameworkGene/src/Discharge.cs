namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Discharge" in its plain form: Hardware_Setup's discharge picture opens it; it shows the Background frame.
    /// </summary>
    public class Discharge : Background
    {
    }
}
