namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Audit_Trail" in its plain form: Globals names it; it shows the Background frame.
    /// </summary>
    public class Audit_Trail : Background
    {
    }
}
