namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The limits of the font size combo box: sizes above the minimum up to the maximum are accepted.</summary>
    public static class PeldevioFontSizeDataLoader
    {
        public const double FontSizeComboboxMinValue = 0;
        public const double FontSizeComboboxMaxValue = 1638;
        public const double FontSizeComboboxMaxDropDownHeight = 400;
    }
}
