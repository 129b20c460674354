using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFontInfo : IAppearanceInfo
    {
        FontFamily Font { get; set; }
        double FontSize { get; set; }
        bool Bold { get; set; }
        bool Italic { get; set; }
        bool Underline { get; set; }
        IBrushInfo BrushInfo { get; }
        /// <summary>
        /// Applies without an undo text, unlike IAppearanceCommands.CommitAppearance.
        /// </summary>
        void Apply();
    }
}
