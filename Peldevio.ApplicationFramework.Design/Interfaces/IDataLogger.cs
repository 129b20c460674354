using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDataLogger
    {
        IEnumerable<ILogItem> LogItems { get; }
    }
}
