namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
  /// <summary>
  /// Chooses how a ribbon drop-down opens.
  /// </summary>
  public enum DropDownStyle
  {
    Normal,
    PopUp,
    DropDown,
    DropDownEx,
    Modal
  }
}
