using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Peldevio.Compression.Interfaces;

namespace Peldevio.Compression
{
    /// <summary>The files of a zip archive, open for reading.</summary>
    public class PeldevioZipFileFolder : IDisposable
    {
        private readonly System.IO.Compression.ZipArchive m_Archive;

        protected PeldevioZipFileFolder(Stream stream)
        {
            m_Archive = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Read, false);
        }

        /// <summary>The files (not the folders) of the archive.</summary>
        public IEnumerable<IZipEntry> GetFiles()
        {
            return m_Archive.Entries.Where(entry => !entry.FullName.EndsWith("/")).Select(entry => (IZipEntry)new Entry(entry)).ToList();
        }

        /// <summary>The file of that path (case-insensitive, / or \ as separator), or null.</summary>
        public IZipEntry GetFile(string name)
        {
            var key = Normalize(name);
            var entry = m_Archive.Entries.FirstOrDefault(e => string.Equals(Normalize(e.FullName), key, StringComparison.OrdinalIgnoreCase));
            return entry == null ? null : new Entry(entry);
        }

        /// <summary>The text of the file (UTF-8 unless it starts with another byte order mark), or null when there is no such file.</summary>
        public string GetStringFromFile(string name)
        {
            var file = GetFile(name);
            if (file == null)
                return null;
            using (var reader = new StreamReader(file.GetStream(), Encoding.UTF8, true))
                return reader.ReadToEnd();
        }

        /// <summary>Writes every file of the archive below the folder, keeping the archive's folders.</summary>
        public void ExpandTo(string folder)
        {
            foreach (var entry in m_Archive.Entries.Where(e => !e.FullName.EndsWith("/")))
            {
                var target = Path.GetFullPath(Path.Combine(folder, Normalize(entry.FullName).Replace('/', Path.DirectorySeparatorChar)));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                using (var source = entry.Open())
                using (var destination = File.Create(target))
                    source.CopyTo(destination);
            }
        }

        public void Dispose()
        {
            m_Archive.Dispose();
        }

        private static string Normalize(string name)
        {
            return name.Replace('\\', '/').TrimStart('/');
        }

        private sealed class Entry : IZipEntry
        {
            private readonly System.IO.Compression.ZipArchiveEntry m_Entry;

            public Entry(System.IO.Compression.ZipArchiveEntry entry)
            {
                m_Entry = entry;
            }

            public string Name => m_Entry.FullName;

            public Stream GetStream()
            {
                return m_Entry.Open();
            }
        }
    }
}
