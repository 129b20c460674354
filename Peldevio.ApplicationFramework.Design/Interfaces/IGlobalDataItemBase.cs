using Core.Api.DataSource;
using Peldevio.ApplicationFramework.Interop.DataSource;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGlobalDataItemBase : IDataItemBase
    {
        BEDATATYPE GlobalDataTypeOrDataTypeIfDefault { get; }
        IEnumerable<IDataItem> DataItems { get; }
        /// <summary>
        /// The indexer returns the same base type; no bounds are stated here.
        /// </summary>
        IGlobalDataItemBase this[int index] { get; }
    }
}
