namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The large images of the controls' ribbon groups (pack URIs in the resource assembly).</summary>
    public static class UriConstants
    {
        public const string CircularMeterLarge_64 = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/CircularMeter64.png";
    }
}
