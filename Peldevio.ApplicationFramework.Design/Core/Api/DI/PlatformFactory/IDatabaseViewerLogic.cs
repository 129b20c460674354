using System;
using System.Collections.Generic;

namespace Core.Api.DI.PlatformFactory
{
    /// <summary>Reads the tables of a database file for the database viewer.</summary>
    public interface IDatabaseViewerLogic : IDisposable
    {
        /// <summary>True when the storage provider runs on the panel itself, so the viewer may read its database directly.</summary>
        bool IsLocallyHostedStorageProvider { get; }

        IEnumerable<string> GetTableNames(string databasePath);
    }
}
