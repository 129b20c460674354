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
    Modal,
    Buttonless,
    Interactive,
    // The callers' other spellings of these styles.
    Popup = PopUp,
    Default = Normal, None = Normal, Simple = Normal, Modeless = Normal, MaximizableSizable = Normal,
    DropDownList = DropDown, Right = DropDown, Outside = DropDown, Overlap = DropDown, BackstageMenu = DropDown, Ribbon = DropDown, ActionBar = DropDown,
    FORM_DIALOG = Modal
  }
}
