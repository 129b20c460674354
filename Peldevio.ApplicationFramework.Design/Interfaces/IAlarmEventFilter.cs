using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAlarmEventFilter
    {
        /// <summary>
        /// Read-only sequence; the groups themselves change through their settable flags.
        /// </summary>
        IEnumerable<IAlarmEventFilterGroup> Groups { get; }
    }
}
