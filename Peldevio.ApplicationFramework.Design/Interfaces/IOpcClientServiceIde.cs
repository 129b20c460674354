using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IOpcClientServiceIde
    {
        IEnumerable<IDataSourceContainer> Controllers { get; }
        object GlobalController { get; }
        void AddNewDataItem(IGlobalDataItem dataItem, string address, string controllerName);
    }
}
