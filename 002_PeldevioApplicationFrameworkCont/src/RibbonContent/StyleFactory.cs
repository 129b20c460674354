/*
 * Builds RibbonButtonStyle instances from colors, fill directions, bevel styles and quick-style
 * presets, and keeps one shared static list of registered styles. The GetStyle overloads build on
 * each other: the two-color overload makes the gradient base, the bevel and
 * single-color-with-direction overloads wrap it, and the QuickStyle overload starts from the solid
 * or gradient overloads and then sets text, border, stroke, bevel and tooltip values. In each
 * preset, TextColor is set before Foreground is built from it, so the two hold the same color.
 */
namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    using System.Collections.Generic;
    using System.Windows.Media;

    using Peldevio.ApplicationFramework.Common.TypeConverters;
    using Peldevio.ApplicationFramework.Common.Utilities;
    using Peldevio.ApplicationFramework.Interfaces;

    using DevComponents.DotNetBar;

    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// The style factory.
    /// </summary>
    public static class StyleFactory
    {
        #region Static Fields

        /// <summary>
        /// The styles.
        /// </summary>
        private static readonly IList<RibbonButtonStyle> Styles = new List<RibbonButtonStyle>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the style.
        /// </summary>
        /// <param name="style">
        /// The style.
        /// </param>
        public static void AddStyle(RibbonButtonStyle style)
        {
            // Appends with no check for null or duplicates, so the same style can be registered
            // more than once.
            Styles.Add(style);
        }

        /// <summary>
        /// Gets the styles.
        /// </summary>
        /// <returns>
        /// A list of ribbon button's styles.
        /// </returns>
        public static IList<RibbonButtonStyle> GetStyles()
        {
            // Returns the static list itself rather than a copy, so anything a caller adds or
            // removes changes the registry seen by every later caller.
            return Styles;
        }

        /// <summary>
        /// Gets the style.
        /// </summary>
        /// <param name="color">
        /// The color.
        /// </param>
        /// <returns>
        /// The <see cref="RibbonButtonStyle"/>.
        /// </returns>
        public static RibbonButtonStyle GetStyle(Color color)
        {
            // The parameterless constructor leaves FillDirection at None, and only StartColor is
            // set, so EndColor keeps its default value.
            return new RibbonButtonStyle
                {
                    Fill = new SolidColorBrush(color), 
                    StartColor = color,
                };
        }

        /// <summary>
        /// Gets the style.
        /// </summary>
        /// <param name="startColor">
        /// The start color.
        /// </param>
        /// <param name="endColor">
        /// The end color.
        /// </param>
        /// <param name="fillDirection">
        /// The fill direction.
        /// </param>
        /// <returns>
        /// The <see cref="RibbonButtonStyle"/>.
        /// </returns>
        public static RibbonButtonStyle GetStyle(Color startColor, Color endColor, FillDirection fillDirection)
        {
            // The constructor sets FillDirection before the initializer runs, so the stored
            // direction always matches the one passed to BrushFactory for the Fill.
            return new RibbonButtonStyle(fillDirection)
                {
                    StartColor = startColor,
                    EndColor = endColor,
                    Fill = BrushFactory.CreateBrush(startColor, endColor, fillDirection)
                };
        }

        /// <summary>
        /// Gets the style.
        /// </summary>
        /// <param name="bevelStyle">
        /// The bevel style.
        /// </param>
        /// <param name="startColor">
        /// The start color.
        /// </param>
        /// <param name="endColor">
        /// The end color.
        /// </param>
        /// <param name="fillDirection">
        /// The fill direction.
        /// </param>
        /// <returns>
        /// The <see cref="RibbonButtonStyle"/>.
        /// </returns>
        public static RibbonButtonStyle GetStyle(BevelStyle bevelStyle, Color startColor, Color endColor, FillDirection fillDirection)
        {
            var ribbonButtonStyle = GetStyle(startColor, endColor, fillDirection);
            // The bevel style is copied even when it is None, so the style always records the
            // requested value.
            ribbonButtonStyle.BevelEffectInfo.Style = bevelStyle;
            if (bevelStyle != BevelStyle.None)
            {
                // A width is only forced for Raised or Sunken; for None the width stays as the new
                // BevelEffectInfo created it.
                ribbonButtonStyle.BevelEffectInfo.Width = 10;
            }

            return ribbonButtonStyle;
        }
        
        /// <summary>
        /// Gets the style.
        /// </summary>
        /// <param name="baseColor">
        /// The base color.
        /// </param>
        /// <param name="borderStyleType">
        /// The border style type.
        /// </param>
        /// <returns>
        /// The <see cref="RibbonButtonStyle"/>.
        /// </returns>
        public static RibbonButtonStyle GetStyle(Color baseColor, QuickStyle borderStyleType)
        {
            RibbonButtonStyle ribbonButtonStyle;

            // Values with no case fall through to the default branch, which still gets
            // BorderStyleType stamped below.
            switch (borderStyleType)
            {
                case QuickStyle.ThickBorderWhiteFill:
                    // White fill with a 10-wide stroke in the base color; StartColor is white so
                    // the start color matches the fill.
                    ribbonButtonStyle = new RibbonButtonStyle
                        {
                            TextColor = System.Windows.Media.Colors.Black, 
                            StrokeThickness = 10, 
                            Fill = System.Windows.Media.Brushes.White, 
                            SuperTooltipInfo =
                                new SuperTooltipInfo(
                                TextsIde.QuickStyleTooltip, 
                                string.Empty, 
                                TextsIde.QuickStyleThickBorderWhiteFillTooltip, 
                                                      null, 
                                                      null, 
                                                      eTooltipColor .Yellow), 
                            Stroke = new SolidColorBrush(baseColor), 
                            BorderColor = baseColor, 
                            StartColor = System.Windows.Media.Colors.White
                        };
                    // Set after the initializer because the brush reads TextColor from the
                    // finished object; the Foreground change handler then copies the same color
                    // back into TextColor.
                    ribbonButtonStyle.Foreground = new SolidColorBrush(ribbonButtonStyle.TextColor);
                    break;
                case QuickStyle.ThickDarkerBorderSolidFill:
                    // Starts from the solid overload, so Fill is a SolidColorBrush of the
                    // unchanged base color.
                    ribbonButtonStyle = GetStyle(baseColor);
                    ribbonButtonStyle.TextColor = System.Windows.Media.Colors.White;
                    ribbonButtonStyle.SuperTooltipInfo = new SuperTooltipInfo(
                        TextsIde.QuickStyleTooltip, 
                        string.Empty, 
                        TextsIde.QuickStyleThickDarkerBorderSolidFillTooltip, 
                        null, 
                        null, 
                        eTooltipColor.Yellow);
                    // The border is the base color with its luminance lowered by 0.18, so it is
                    // darker than the fill.
                    ribbonButtonStyle.BorderColor = ColorSpaceConverterFX.ChangeLuminance(baseColor, -0.18);
                    ribbonButtonStyle.Foreground = new SolidColorBrush(ribbonButtonStyle.TextColor);
                    ribbonButtonStyle.StrokeThickness = 10;
                    // Must follow the BorderColor assignment, because the stroke brush is built
                    // from it and would otherwise use an unset color.
                    ribbonButtonStyle.Stroke = new SolidColorBrush(ribbonButtonStyle.BorderColor); 
                    break;
                case QuickStyle.ThinBorderLightGradientFill:
                    // The end color is 0.2 lighter and the start color 0.21 lighter, so the
                    // gradient runs between two very close light shades of the base color.
                    var endColor = ColorSpaceConverterFX.ChangeLuminance(baseColor, 0.2);
                    // The gradient's start and end colors are recorded as StartColor and EndColor,
                    // while the border and stroke below use the unchanged base color.
                    ribbonButtonStyle = GetStyle(ColorSpaceConverterFX.ChangeLuminance(baseColor, 0.21), endColor, FillDirection.RightToLeft);
                    ribbonButtonStyle.TextColor = System.Windows.Media.Colors.White;
                    ribbonButtonStyle.SuperTooltipInfo = new SuperTooltipInfo(
                        TextsIde.QuickStyleTooltip, 
                        string.Empty, 
                        TextsIde.QuickStyleThinBorderLightGradientFillTooltip, 
                        null, 
                        null, 
                        eTooltipColor .Yellow);
                    ribbonButtonStyle.Foreground = new SolidColorBrush(ribbonButtonStyle.TextColor);
                    ribbonButtonStyle.BorderColor = baseColor;
                    ribbonButtonStyle.StrokeThickness = 2;
                    ribbonButtonStyle.Stroke = new SolidColorBrush(baseColor);
                    break;
                case QuickStyle.ThinBorderDarkGradientFill:
                    // Mirrors the light gradient: it runs from a 0.18-darker shade to the base
                    // color itself, and the border below uses the base color.
                    ribbonButtonStyle = GetStyle(ColorSpaceConverterFX.ChangeLuminance(baseColor, -0.18), baseColor, FillDirection.RightToLeft);
                    ribbonButtonStyle.TextColor = System.Windows.Media.Colors.White;
                    ribbonButtonStyle.SuperTooltipInfo = new SuperTooltipInfo(
                        TextsIde.QuickStyleTooltip, 
                        string.Empty, 
                        TextsIde.QuickStyleThinBorderDarkGradientFillTooltip, 
                        null, 
                        null, 
                        eTooltipColor .Yellow);
                    ribbonButtonStyle.Foreground = new SolidColorBrush(ribbonButtonStyle.TextColor);
                    ribbonButtonStyle.BorderColor = baseColor;
                    ribbonButtonStyle.StrokeThickness = 2;
                    ribbonButtonStyle.Stroke = new SolidColorBrush(baseColor);
                    break;
                case QuickStyle.RaisedSolidFill:
                    // Raised and Sunken set no Stroke or StrokeThickness, so those stay at their
                    // dependency-property defaults; the bevel gives the edge instead.
                    ribbonButtonStyle = GetStyle(baseColor);
                    ribbonButtonStyle.TextColor = System.Windows.Media.Colors.White;
                    ribbonButtonStyle.BorderColor = baseColor;
                    ribbonButtonStyle.SuperTooltipInfo = new SuperTooltipInfo(
                        TextsIde.QuickStyleTooltip, 
                        string.Empty, 
                        TextsIde.QuickStyleRaisedSolidFillTooltip, 
                        null, 
                        null, 
                        eTooltipColor .Yellow);
                    ribbonButtonStyle.BevelEffectInfo.Style = BevelStyle.Raised;
                    ribbonButtonStyle.Foreground = new SolidColorBrush(ribbonButtonStyle.TextColor);
                    // Width 10 matches the width the bevel overload uses for any style other than
                    // None.
                    ribbonButtonStyle.BevelEffectInfo.Width = 10;
                    break;
                // Same as the raised preset except the bevel style, with the steps in a different
                // order; none of them depends on another except Foreground, which reads TextColor
                // set just before it.
                case QuickStyle.SunkenSolidFill:
                    ribbonButtonStyle = GetStyle(baseColor);
                    ribbonButtonStyle.BorderColor = baseColor;
                    ribbonButtonStyle.BevelEffectInfo.Style = BevelStyle.Sunken;
                    ribbonButtonStyle.BevelEffectInfo.Width = 10;
                    ribbonButtonStyle.TextColor = System.Windows.Media.Colors.White;
                    ribbonButtonStyle.Foreground = new SolidColorBrush(ribbonButtonStyle.TextColor);
                    ribbonButtonStyle.SuperTooltipInfo = new SuperTooltipInfo(
                        TextsIde.QuickStyleTooltip, 
                        string.Empty, 
                        TextsIde.QuickStyleSunkenSolidFillTooltip, 
                        null, 
                        null, 
                        eTooltipColor .Yellow);
                    break;
                default:
                    // Unknown QuickStyle values get a bare style: no fill, stroke or tooltip, and
                    // FillDirection None.
                    ribbonButtonStyle = new RibbonButtonStyle();
                    break;
            }

            // Stamped after the switch so every branch, including the default, reports the preset
            // it was built for.
            ribbonButtonStyle.BorderStyleType = borderStyleType;

            return ribbonButtonStyle;
        }

        /// <summary>
        /// Gets the style.
        /// </summary>
        /// <param name="color">
        /// The color.
        /// </param>
        /// <param name="fillDirection">
        /// The fill direction.
        /// </param>
        /// <returns>
        /// The <see cref="RibbonButtonStyle"/>.
        /// </returns>
        public static RibbonButtonStyle GetStyle(Color color, FillDirection fillDirection)
        {
            // A shortcut for a gradient from the given color to white; for example, red with
            // TopToBottom gives StartColor red and EndColor white.
            return GetStyle(color, Colors.White, fillDirection);
        }
        #endregion
    }
}
