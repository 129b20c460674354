namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
  /// <summary>
  /// Preset look that is applied to screen objects from the ribbon.
  /// </summary>
  public enum QuickStyle
  {
    ThickBorderWhiteFill,
    ThickDarkerBorderSolidFill,
    ThinBorderLightGradientFill,
    ThinBorderDarkGradientFill,
    /// <summary>
    /// Raised and Sunken are the 3D variants of a solid fill.
    /// </summary>
    RaisedSolidFill,
    SunkenSolidFill
  }
}
