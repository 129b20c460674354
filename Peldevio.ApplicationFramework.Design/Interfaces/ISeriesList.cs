using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A list of series that adds no members of its own.
    /// </summary>
    public interface ISeriesList : IList<ISeries>
    {
    }
}
