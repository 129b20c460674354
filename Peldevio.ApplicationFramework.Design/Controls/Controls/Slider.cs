namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>The design-time slider (sets a value on a straight scale).</summary>
    public class Slider : LinearMeterBase
    {
    }
}
