using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The project's controllers, each a data source container.
    /// </summary>
    public interface IOpcClientServiceCF
    {
        IEnumerable<IDataSourceContainer> Controllers { get; }
    }
}
