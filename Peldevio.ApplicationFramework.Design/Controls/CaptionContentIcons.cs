namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The icon-font characters of the caption of some controls' ribbon groups.</summary>
    public static class CaptionContentIcons
    {
        public const string CircularMeter = "\uE9D9";
        public const string DateTimeRoller = "\uE787";
    }
}
