namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
  /// <summary>
  /// Filter used to narrow down the components shown in a category.
  /// </summary>
  public interface IComponentInfoFilter
  {
    #region Public Properties

    /// <summary>
    /// Search value that IsMatch checks against.
    /// </summary>
    string Parameter { get; set; }

    #endregion

    #region Public Methods

    bool IsMatch(IComponentInfo componentInfo);

    #endregion
  }
}
