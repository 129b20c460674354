namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The images of the analog numeric's ribbon groups (pack URIs in the resource assembly).</summary>
    public static class AnalogNumericFXEx
    {
        public const string ANALOG_NUMERIC_FORMAT_VIEWMODEL_LARGE_IMAGE_SOURCE = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/AnalogNumericFormat32.png";
    }
}
