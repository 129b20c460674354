using System.Drawing;

namespace Peldevio.ApplicationFramework.Common.TypeConverters
{
    /// <summary>ColorSpaceConverterFX for System.Drawing colours: lightness (0..255) and lighter/darker variations.</summary>
    public static class ColorSpaceConverter
    {
        public static double GetLuminance(Color color)
        {
            return ColorSpaceConverterFX.GetLuminance(ToMedia(color));
        }

        public static void GetLightAndDarkColorVariations(Color color, double delta, ref Color lightColor, ref Color darkColor)
        {
            System.Windows.Media.Color light, dark;
            ColorSpaceConverterFX.GetLightAndDarkColorVariations(ToMedia(color), delta, out light, out dark);
            lightColor = Color.FromArgb(light.A, light.R, light.G, light.B);
            darkColor = Color.FromArgb(dark.A, dark.R, dark.G, dark.B);
        }

        private static System.Windows.Media.Color ToMedia(Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
