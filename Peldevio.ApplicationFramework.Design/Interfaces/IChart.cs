using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IChart
    {
        /// <summary>
        /// Typed as object; callers must know the concrete type to use it.
        /// </summary>
        object ChartType { get; }
        ISeriesList Series { get; }
    }
}
