namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
  /// <summary>
  /// Lets ribbon controls be given focus without knowing their concrete type.
  /// </summary>
  public interface IFocusable
  {
    /// <summary>
    /// Moves keyboard focus to the control.
    /// </summary>
    void Focus();
  }
}
