namespace Peldevio.ApplicationFramework.Controls.TreeViews
{
  /// <summary>
  /// Covariant in T and contravariant in V, so a single strategy can serve related view model and
  /// item types.
  /// </summary>
  public interface ISelectedItemsStrategy<out T, in V>
  {
    /// <summary>
    /// Returns the selected items of the view model.
    /// </summary>
    T[] GetSelectedItems(V viewModel);
  }
}
