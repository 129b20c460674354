namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Suction" in its plain form: Hardware_Setup's suction picture opens it; it shows the Background frame.
    /// </summary>
    public class Suction : Background
    {
    }
}
