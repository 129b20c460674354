namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
  /// <summary>
  /// Describes the action, which was performed on an alias instance list.
  /// </summary>
  public enum AliasAction
  {
    /// <summary>
    /// An alias was added to the alias instance list.
    /// </summary>
    Add,

    /// <summary>
    /// An alias was removed from the alias instance list.
    /// </summary>
    Remove,

    /// <summary>
    /// An alias was changed.
    /// </summary>
    Changed
  }
}
