namespace Peldevio.ApplicationFramework.Controls.Designer
{
  /// <summary>
  /// Defines the parts of a control that has dynamically replaceable parts in the designer view.
  /// </summary>
  public enum DesignerViewControlPart
  {
    /// <summary>
    /// Identifies a part of a control that the designer view can replace.
    /// </summary>
    DesignerDescription,
    DesignerTabControl,
  }
}
