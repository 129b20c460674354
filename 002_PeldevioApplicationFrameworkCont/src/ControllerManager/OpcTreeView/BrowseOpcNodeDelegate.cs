using System.Collections.ObjectModel;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
  /// <summary>
  /// Called to fill opcSubItemList with the children of the node named parentItemName.
  /// </summary>
  public delegate void BrowseOpcNodeDelegate(ObservableCollection<OpcItem> opcSubItemList,string parentItemName);
}
