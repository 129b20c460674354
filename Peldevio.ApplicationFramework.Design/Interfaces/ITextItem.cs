using System.Windows.Media;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Background and Foreground are write-only, so the current brushes cannot be read back here.
    /// </summary>
    public interface ITextItem
    {
        string Text { get; set; }
        bool MultiLine { get; set; }
        bool WordWrap { get; set; }
        IFontInfo FontInfo { get; set; }
        Brush Background { set; }
        Brush Foreground { set; }
        event EventHandler FontChanged;
        event EventHandler AlignChanged;
        event EventHandler MultiLineChanged;
        event EventHandler WordWrapChanged;
        event EventHandler TextChanged;
    }
}
