using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The filter entries that apply to poll groups; each entry may be inactive.
    /// </summary>
    public interface IPollGroupFilter
    {
        IEnumerable<IPollGroupFilterEntry> Filters { get; }
    }
}
