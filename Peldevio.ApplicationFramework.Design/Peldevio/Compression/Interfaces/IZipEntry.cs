using System.IO;

namespace Peldevio.Compression.Interfaces
{
    /// <summary>A file in a zip archive.</summary>
    public interface IZipEntry
    {
        /// <summary>The entry's path inside the archive.</summary>
        string Name { get; }

        /// <summary>A stream of the file's uncompressed content; the caller disposes it.</summary>
        Stream GetStream();
    }
}
