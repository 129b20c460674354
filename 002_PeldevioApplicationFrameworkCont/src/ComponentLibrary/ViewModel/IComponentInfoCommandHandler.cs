using System.Windows.Input;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
  /// <summary>
  /// Clipboard, delete and rename commands for the components in the library view.
  /// </summary>
  public interface IComponentInfoCommandHandler
  {
    #region Public Properties

    ICommand CutComponentCommand { get; }
    ICommand CopyComponentCommand { get; }
    ICommand PasteComponentCommand { get; }
    ICommand DeleteComponentCommand { get; }
    ICommand RenameComponentCommand { get; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns the component under its new name.
    /// </summary>
    IComponentInfo RenameComponent(IComponentInfo component, string newName);

    #endregion
  }
}
