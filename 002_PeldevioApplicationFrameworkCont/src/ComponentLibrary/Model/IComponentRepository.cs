using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
  /// <summary>
  /// Storage layer under the component facade; it makes no Can checks of its own.
  /// </summary>
  public interface IComponentRepository
  {
    #region Public Methods

    IEnumerable<IComponentCategory> FindRootCategories();
    IEnumerable<IComponentInfo> FindComponentsByCategory(IComponentCategory category);
    IComponentInfo AddComponent(IComponentCategory category, string filename);
    /// <summary>
    /// Creates a component from plain text rather than from a file.
    /// </summary>
    IComponentInfo AddTextComponent(IComponentCategory category, string text);
    IComponentInfo AddScreenObjectComponent(IComponentCategory category, IScreenDataObject screenDataObject);
    /// <summary>
    /// Returns the category that the import created under parentCategory.
    /// </summary>
    IComponentCategory ImportCategory(IComponentCategory parentCategory, string filename);
    void ExportCategory(IComponentCategory category, string filename);
    IComponentCategory AddCategory(IComponentCategory parentCategory);

    void DeleteCategory(IComponentCategory category);
    IComponentCategory RenameCategory(IComponentCategory category, string newName);
    /// <summary>
    /// Deletes the category's components and leaves the category itself in place.
    /// </summary>
    void DeleteAllComponents(IComponentCategory category);
    void DeleteComponent(IComponentInfo component);
    /// <summary>
    /// Returns the component under its new name.
    /// </summary>
    IComponentInfo RenameComponent(IComponentCategory category, IComponentInfo component, string newName);
    
    #endregion
  }
}
