using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Peldevio.Compression.Entities;
using Peldevio.Compression.Interfaces;

namespace Peldevio.Compression
{
    /// <summary>A zip file opened for writing: created when missing, else updated.</summary>
    public sealed class ZipArchive : IZipArchive
    {
        private readonly System.IO.Compression.ZipArchive m_Archive;

        private ZipArchive(string fileName)
        {
            // Update mode creates the file when it is missing; changes reach the file only on
            // Dispose.
            m_Archive = System.IO.Compression.ZipFile.Open(fileName, System.IO.Compression.ZipArchiveMode.Update);
        }

        /// <summary>Opens the zip file for writing, creating it when it does not exist. Encrypted archives are not supported.</summary>
        public static IZipArchive CreateOrOpen(string fileName, string password)
        {
            // A non-empty password throws before the file is touched; null or empty means no
            // encryption.
            if (!string.IsNullOrEmpty(password))
                throw new NotSupportedException("Encrypted zip archives are not supported.");
            return new ZipArchive(fileName);
        }

        public void AddOrUpdateBatch(IEnumerable<InsertZipEntry> entries)
        {
            foreach (var entry in entries)
            {
                // Stored names always use /, the same form the reader normalizes to.
                var name = entry.Name.Replace('\\', '/');
                // Every entry of that name, in any case, is deleted first, so each name appears
                // once and a later entry in a batch replaces an earlier one. ToList is needed
                // because Delete changes Entries during the loop.
                foreach (var old in m_Archive.Entries.Where(e => string.Equals(e.FullName, name, StringComparison.OrdinalIgnoreCase)).ToList())
                    old.Delete();
                using (var source = entry.CreateStream())
                using (var destination = m_Archive.CreateEntry(name).Open())
                    source.CopyTo(destination);
            }
        }

        public void Dispose()
        {
            m_Archive.Dispose();
        }
    }
}
