using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDataLogger
    {
        string Name { get; }
        /// <summary>
        /// Read-only sequence; nothing here adds or removes log items.
        /// </summary>
        IEnumerable<ILogItem> LogItems { get; }
    }
}
