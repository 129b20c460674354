using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Resources.Fonts
{
    /// <summary>The icon fonts of the designer's ribbon and trees.</summary>
    public static class FontIconFamilies
    {
        public static FontFamily FluentSystemIconsRegular { get; } = new FontFamily("FluentSystemIcons-Regular");
    }
}
