namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
  /// <summary>
  /// Defines a root component, which can contain an alias configuration.
  /// </summary>
  public interface IScreenRootComponent
  {
    /// <summary>
    /// Gets an alias configuration or <c>null</c> if it doesn't have one.
    /// </summary>
    IAliasConfiguration AliasConfiguration { get; }
  }
}
