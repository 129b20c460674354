namespace Peldevio.ApplicationFramework.Resources.Properties
{
    /// <summary>Images and icon-font characters of the ribbon groups of the control metadata.</summary>
    public static class Icons
    {
        public const string Condition_scaling = "pack://application:,,,/Peldevio.ApplicationFramework.Resources.Ide;component/Images/Ribbon/Condition_scaling.png";
        public const string RibbonMetadataAnalogNumericErrorChecking = "\uE783";
    }
}
