namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Chemical_PID" in its plain form: Chemical_Calibration's "PID Control" opens it after setting PIDChem_ChemIndex; it shows the Background frame.
    /// </summary>
    public class Chemical_PID : Background
    {
    }
}
