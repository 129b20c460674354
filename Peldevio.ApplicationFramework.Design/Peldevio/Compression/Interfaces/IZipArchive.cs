using System;
using System.Collections.Generic;
using Peldevio.Compression.Entities;

namespace Peldevio.Compression.Interfaces
{
    /// <summary>A zip archive open for writing; disposing it writes it to its file.</summary>
    public interface IZipArchive : IDisposable
    {
        /// <summary>Adds the entries, replacing entries of the same name; other entries stay.</summary>
        void AddOrUpdateBatch(IEnumerable<InsertZipEntry> entries);
    }
}
