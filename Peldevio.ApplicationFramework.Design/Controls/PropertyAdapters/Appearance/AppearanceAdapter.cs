using System.Collections.Generic;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance
{
    /// <summary>The font sizes the appearance editors offer, smallest first, and stepping between them.</summary>
    public static class AppearanceAdapter
    {
        private static readonly double[] s_DefaultFontSizes = { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };

        public static IEnumerable<double> DefaultFontSizes
        {
            get { return s_DefaultFontSizes; }
        }

        /// <summary>The next smaller offered size; false (and the size unchanged) below the smallest.</summary>
        public static bool TryGetDecreasedFontSize(double fontSize, out double decreasedFontSize)
        {
            double[] smaller = s_DefaultFontSizes.Where(size => size < fontSize).ToArray();
            decreasedFontSize = smaller.Length == 0 ? fontSize : smaller.Last();
            return smaller.Length != 0;
        }

        /// <summary>The next larger offered size; false (and the size unchanged) above the largest.</summary>
        public static bool TryGetIncreasedFontSize(double fontSize, out double increasedFontSize)
        {
            double[] larger = s_DefaultFontSizes.Where(size => size > fontSize).ToArray();
            increasedFontSize = larger.Length == 0 ? fontSize : larger.First();
            return larger.Length != 0;
        }
    }
}
