using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Text alignment in both directions, using the WPF alignment enums.
    /// </summary>
    public interface ITextAlignmentItem
    {
        HorizontalAlignment TextHorizontalAlignment { get; set; }
        VerticalAlignment TextVerticalAlignment { get; set; }
    }
}
