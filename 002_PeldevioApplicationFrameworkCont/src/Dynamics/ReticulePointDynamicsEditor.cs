namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// Dynamics of a reticule point: the names of the properties whose dynamics move it along X and Y.
    /// </summary>
    public class ReticulePointDynamicsEditor
    {
        public const string XDynamicPropertyName = "XDynamic";
        public const string YDynamicPropertyName = "YDynamic";
    }
}
