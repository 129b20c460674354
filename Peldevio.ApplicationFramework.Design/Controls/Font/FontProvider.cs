namespace Peldevio.ApplicationFramework.Controls.Font
{
    /// <summary>The image and icon glyph of the font ribbon group (values chosen; the repository holds no images or icon font).</summary>
    public static class FontProvider
    {
        public const string FontImagePath = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/Font32.png";

        public const string FontIconPath = "\uF3A7";
    }
}
