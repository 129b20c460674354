namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// Dynamics of a trend: the names of the properties whose dynamics offset it along X and Y.
    /// </summary>
    public class TrendDynamicsEditor
    {
        public const string TimeOffsetXPropertyName = "TimeOffsetX";
        public const string TimeOffsetYPropertyName = "TimeOffsetY";
    }
}
