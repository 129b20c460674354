namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Diagnostics" in its plain form: Diagnostic's "HMI Diagnostics" title and picture open it; it shows the Background frame.
    /// </summary>
    public class Diagnostics : Background
    {
    }
}
