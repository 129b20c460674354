using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IOpcClientServiceIde
    {
        IEnumerable<IDataSourceContainer> Controllers { get; }
        IDataSourceContainer GlobalController { get; }
        bool TryAddDataItem(string name, IDataSourceContainer container, out IDataItemBase dataItem);
        /// <summary>The data item that follows the named one in its controller, or null.</summary>
        IGlobalDataItem GetNextDataItem(string dataItemName);
        void AddNewDataItem(IGlobalDataItem dataItem, string address, string controllerName);
    }
}
