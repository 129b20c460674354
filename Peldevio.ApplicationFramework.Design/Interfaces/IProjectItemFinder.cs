using System.Collections.Generic;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Finds project items by name, by type, or by a predicate.
    /// </summary>
    public interface IProjectItemFinder
    {
        IProjectItem GetProjectItem(string name);
        IList<IProjectItem> GetProjectItems(Type type);
        IList<IProjectItem> GetProjectItems(Func<IProjectItem, bool> filter);
    }
}
