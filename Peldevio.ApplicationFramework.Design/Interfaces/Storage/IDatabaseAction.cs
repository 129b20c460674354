using Peldevio.ApplicationFramework.Interfaces;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    /// <summary>
    /// Settings of a database action; every member is read-write, so any holder may change them.
    /// </summary>
    public interface IDatabaseAction
    {
        string TableName { get; set; }
        FileDirectory Directory { get; set; }
        string CsvPath { get; set; }
        bool OverWrite { get; set; }
        string FileName { get; set; }
        bool DelimitedWithComma { get; set; }
        IList<IStorageSourceItemInfo> DatabaseTableNames { get; set; }
        bool OverwriteOlderFiles { get; set; }
        bool GroupByDate { get; set; }
    }
}
