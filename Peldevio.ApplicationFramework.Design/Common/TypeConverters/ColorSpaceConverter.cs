using System.Drawing;
using Peldevio.ApplicationFramework.Common.Converters;

namespace Peldevio.ApplicationFramework.Common.TypeConverters
{
    /// <summary>ColorSpaceConverterFX for System.Drawing colours: lightness (0..1, as Color.GetBrightness) and lighter/darker variations.</summary>
    public static class ColorSpaceConverter
    {
        public static double GetLuminance(Color color)
        {
            return color.GetBrightness();
        }

        public static void GetLightAndDarkColorVariations(Color color, double delta, ref Color lightColor, ref Color darkColor)
        {
            System.Windows.Media.Color light, dark;
            ColorSpaceConverterFX.GetLightAndDarkColorVariations(color.ConvertToFXColor(), delta, out light, out dark);
            lightColor = ColorConverterFX.ConvertFromFXColor(light);
            darkColor = ColorConverterFX.ConvertFromFXColor(dark);
        }
    }
}
