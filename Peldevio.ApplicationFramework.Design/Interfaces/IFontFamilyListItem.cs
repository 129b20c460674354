using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFontFamilyListItem
    {
        FontFamily FontFamily { get; }
        /// <summary>
        /// DisplayName is separate from the WPF FontFamily, so the two may differ.
        /// </summary>
        string DisplayName { get; }
    }
}
