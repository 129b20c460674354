using System;
using System.Collections.Generic;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
  /// <summary>
  /// Front over the component library that the view models call, with paging and permission checks
  /// added on top of the repository.
  /// </summary>
  public interface IComponentFacade
  {
    #region Events

    /// <summary>
    /// Raised when categories or components change, so that views reload what they show.
    /// </summary>
    event EventHandler<EventArgs> DataChanged;

    #endregion

    #region Public Methods

    IEnumerable<IComponentCategory> FindRootCategories();
    /// <summary>
    /// Returns one page of the category's components that pass the filter, pageNumber picking the
    /// page and pageSize setting its length.
    /// </summary>
    PagedResult<IComponentInfo> FindComponentsByCategory(IComponentCategory category, IComponentInfoFilter filter, int pageNumber, int pageSize);
    /// <summary>
    /// Finds the page that holds the component under the same filter and page size, so it can be
    /// brought into view.
    /// </summary>
    int FindPageNumber(IComponentCategory category, IComponentInfoFilter filter, IComponentInfo component, int pageSize);
    
    /// <summary>
    /// Asks whether a drop or paste payload can be taken into the category, before AddComponents is
    /// called with it.
    /// </summary>
    bool CanAddComponent(IComponentCategory category, IDataObject dataObject);
    IEnumerable<IComponentInfo> AddComponents(IComponentCategory category, IDataObject dataObject);
    IEnumerable<IComponentInfo> AddComponents(IComponentCategory category, IEnumerable<string> fileNames);
    /// <summary>
    /// Returns the category that the import created.
    /// </summary>
    IComponentCategory ImportComponents(IComponentCategory category, string fileName);
    void ExportComponents(IComponentCategory category, string fileName);

    IComponentCategory AddCategory(IComponentCategory parentCategory);
    bool DeleteCategory(IComponentCategory category);
    /// <summary>
    /// Returns a category for the new name, and callers should keep using that one from then on.
    /// </summary>
    IComponentCategory RenameCategory(IComponentCategory category, string newName);
    void SelectNewSymbolsFromFile();
    void RemoveUnusedSymbols();
    void RemoveAllComponents(IComponentCategory category);
    bool CanDeleteComponent(IComponentCategory category, IComponentInfo component);
    void DeleteComponent(IComponentInfo component);
    bool CanRenameComponent(IComponentCategory category, IComponentInfo component);
    /// <summary>
    /// As with categories, the component returned is the one to use after the rename.
    /// </summary>
    IComponentInfo RenameComponent(IComponentCategory category, IComponentInfo component, string newName);

    #endregion
  }
}
