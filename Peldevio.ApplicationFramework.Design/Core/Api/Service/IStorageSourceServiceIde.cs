using System;
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces.Storage;

namespace Core.Api.Service
{
    /// <summary>The project's storage sources (database tables) as the designer lists them.</summary>
    public interface IStorageSourceServiceIde
    {
        event EventHandler<TableChangedEventArgs> TableNamesChanged;

        IEnumerable<IStorageSourceItemInfo> GetStorageSourceItemInfos<T>() where T : class;
    }
}
