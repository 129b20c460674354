using System.Windows.Media;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Font
{
    /// <summary>A font family as the font lists show it, by its name.</summary>
    public class FontFamilyListItem : IFontFamilyListItem
    {
        public FontFamilyListItem(FontFamily fontFamily)
        {
            FontFamily = fontFamily;
        }

        public FontFamily FontFamily { get; private set; }

        public string DisplayName
        {
            get { return FontFamily.Source; }
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
