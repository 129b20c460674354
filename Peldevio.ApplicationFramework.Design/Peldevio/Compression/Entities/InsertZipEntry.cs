using System;
using System.IO;

namespace Peldevio.Compression.Entities
{
    /// <summary>A file to put into a zip archive: its name and how to get its content.</summary>
    public class InsertZipEntry
    {
        public InsertZipEntry(Func<Stream> createStream, string name)
        {
            CreateStream = createStream;
            Name = name;
        }

        /// <summary>Gives the content when the entry is written; the stream is disposed after.</summary>
        public Func<Stream> CreateStream { get; }

        public string Name { get; }
    }
}
