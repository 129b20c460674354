using System.Windows.Input;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
  /// <summary>
  /// Commands for the category tree in the component library, acting on SelectedCategory.
  /// </summary>
  public interface IComponentCategoryCommandHandler
  {
    /// <summary>
    /// The category that the commands act on.
    /// </summary>
    ComponentCategoryViewModel SelectedCategory { get; set; }
      
    #region Public Properties
    ICommand AddComponentsCommand { get; }
    ICommand ImportComponentCommand { get; }
    ICommand ExportComponentCommand { get; }
    ICommand AddCategoryCommand { get; }
    ICommand DeleteCategoryCommand { get; }
    ICommand EnterEditModeCommand { get; }
    ICommand AddPicturesCommand { get; }
    ICommand RemoveUnusedPicturesCommand { get; }
    ICommand AddProjectFileCommand { get; }
    ICommand DeleteAllProjectFilesCommand { get; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns the category under its new name.
    /// </summary>
    IComponentCategory RenameCategory(ComponentCategoryViewModel category, string newName);

    #endregion
  }
}
