using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
  /// <summary>
  /// Implemented by ribbon items whose look follows a button style.
  /// </summary>
  internal interface IAppearance
  {
    /// <summary>
    /// Button style that sets how the item is drawn.
    /// </summary>
    RibbonButtonStyle Style { get; set; }
  }
}
