namespace Peldevio.ApplicationFramework.Common.Converters
{
    /// <summary>Converts between the runtime's colours (System.Drawing) and WPF's.</summary>
    public static class ColorConverterFX
    {
        public static System.Windows.Media.Color ConvertToFXColor(this System.Drawing.Color color)
        {
            // All four channels are copied byte for byte, so alpha is kept and a round trip gives
            // the same ARGB value.
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        public static System.Drawing.Color ConvertFromFXColor(System.Windows.Media.Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
