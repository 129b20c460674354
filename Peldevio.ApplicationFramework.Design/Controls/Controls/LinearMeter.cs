namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>The design-time linear meter (shows a value on a straight scale).</summary>
    public class LinearMeter : LinearMeterBase
    {
    }
}
