namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
  /// <summary>
  /// Chooses whether data sources are shown as a flat list or as a tree.
  /// </summary>
  public enum BindingSourceDescriptionRepresentationType
  {
    /// <summary>
    /// Flat list with one entry per data source.
    /// </summary>
    List,
    Tree,
    FlatList = List,
  }
}
