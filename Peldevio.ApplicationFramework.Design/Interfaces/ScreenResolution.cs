using System.Globalization;
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class ScreenResolution
    {
        /// <summary>A screen size in pixels, written "800x480".</summary>
        private static readonly char[] s_Separators = { 'x', 'X', '*' };

        /// <summary>
        /// Rounds to the nearest whole pixel with halves going to even, so 800.5 gives 800 and
        /// 801.5 gives 802.
        /// </summary>
        public ScreenResolution(double width, double height)
        {
            Width = (int)Math.Round(width);
            Height = (int)Math.Round(height);
        }

        public int Width { get; }

        public int Height { get; }

        /// <summary>
        /// Built from the rounded whole numbers, so it never carries fractions.
        /// </summary>
        public Size Size => new Size(Width, Height);

        /// <summary>The resolution the text names, or null when it names none (both sides must be positive whole numbers).</summary>
        public static ScreenResolution Parse(string text)
        {
            // Null counts as empty text; 'x', 'X' and '*' all separate, so "800*480" parses too.
            var parts = (text ?? string.Empty).Split(s_Separators);
            // Exactly one separator is allowed, so "800x480x2" and "800" both give null.
            if (parts.Length != 2)
                return null;
            int width, height;
            // NumberStyles.None accepts digits only, so signs, inner spaces and overflowing values
            // fail; Trim lets " 800 x 480 " parse, and "0x480" gives null.
            if (!int.TryParse(parts[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out width) ||
                !int.TryParse(parts[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out height) ||
                width <= 0 || height <= 0)
                return null;
            return new ScreenResolution(width, height);
        }

        public override string ToString()
        {
            // Always writes a lower-case x, so the output parses back to the same size.
            return string.Format(CultureInfo.InvariantCulture, "{0}x{1}", Width, Height);
        }
    }
}
