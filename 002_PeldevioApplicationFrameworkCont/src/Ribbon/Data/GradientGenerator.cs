/*
 * Builds preview brushes for gradient fills and offers color helpers. Each direction's brush comes
 * from a StyleFactory style built from the two colors, and brushes are produced lazily as the
 * caller enumerates. The IFillInfo overload picks the colors and reuses the color-pair overload.
 */
using Peldevio.ApplicationFramework.Common.TypeConverters;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    public class GradientGenerator
    {

        public IEnumerable<Brush> GetGradients(Color startColor, Color endColor)
        {
            // Skips integer 0 and casts each later integer up to the value count minus one to
            // FillDirection, so a five-value enum yields four brushes.
            for (int i = 1; i < Enum.GetValues(typeof(FillDirection)).Length; i++)
            {
                FillDirection rgDirection = (FillDirection)i;
                RibbonButtonStyle style = StyleFactory.GetStyle(startColor, endColor, rgDirection);
                yield return style.Fill;
            }
        }

        public IEnumerable<Brush> GetGradients(IFillInfo fillInfo)
        {
            if ( fillInfo != null )
            {
                // White is the end color unless the brush is a GradientBrush; a null fillInfo
                // yields no brushes.
                var endColor = Colors.White;
                if (((IBrushInfo)fillInfo).Brush is GradientBrush)
                {
                    endColor = ((IBrushInfo)fillInfo).EndGradientColor;
                }
                foreach (var brush in GetGradients(((IBrushInfo)fillInfo).StartGradientColor, endColor))
                {
                    yield return brush;
                }
            }
        }

        // Too hot or too cold prediction is quite subjective. Do we now care everybody to gray or white ? No we don't. 
        // Therefore we honor exstream enough. so is this implementation. 
        private const double LuminanceMargin = 0.3;

        private static readonly double LowLuminanceLimit = LuminanceMargin;
        /// <summary>
        /// With the 0.3 margin this is 254.7, so a luminance of 0.2 or 254.8 counts as extreme,
        /// while 0.3 or 254.7 does not.
        /// </summary>
        private static readonly double HighLuminanceLimit = 255 - LowLuminanceLimit;
        public bool IsTooLightOrTooDark(System.Windows.Media.Color color)
        {
            double luminance = ColorSpaceConverterFX.GetLuminance(color);
            return ((luminance < LowLuminanceLimit) || (luminance > HighLuminanceLimit));
        }

        public void GetLightAndDarkColorVariations(System.Windows.Media.Color color, out System.Windows.Media.Color lightColor,
             out System.Windows.Media.Color darkColor)
        {
            // Passes the same 0.3 used for the luminance margin as the variation amount.
            ColorSpaceConverterFX.GetLightAndDarkColorVariations(color, 0.3, out lightColor, out darkColor);
        }

    }
}
