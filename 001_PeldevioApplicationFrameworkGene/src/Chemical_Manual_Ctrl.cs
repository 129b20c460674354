namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Screen "Chemical_Manual_Ctrl" in its plain form: Chemical_Calibration's "Manual Control" opens it after setting PIDChem_ChemIndex; it shows the Background frame.
    /// </summary>
    public class Chemical_Manual_Ctrl : Background
    {
    }
}
