using System;
using System.Collections.Generic;

namespace Core.Api.DI.PlatformFactory
{
    /// <summary>Reads the tables of a database file for the database viewer.</summary>
    public interface IDatabaseViewerLogic : IDisposable
    {
        IEnumerable<string> GetTableNames(string databasePath);
    }
}
