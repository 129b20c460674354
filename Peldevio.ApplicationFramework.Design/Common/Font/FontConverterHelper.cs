using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Common.Font
{
    /// <summary>Turns a WPF font family into the System.Drawing font that Windows Forms editors take.</summary>
    public class FontConverterHelper
    {
        /// <summary>A font of the family at the default size; null for no family.</summary>
        public System.Drawing.Font ConvertFromWPFFamily(FontFamily fontFamily)
        {
            return fontFamily == null ? null : new System.Drawing.Font(fontFamily.Source, System.Drawing.SystemFonts.DefaultFont.Size);
        }
    }
}
