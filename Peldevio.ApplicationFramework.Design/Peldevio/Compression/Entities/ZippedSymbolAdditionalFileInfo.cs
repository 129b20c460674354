using System.IO;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.Compression.Entities
{
    /// <summary>A file of a symbol that is stored in the symbol's zip file; its content is read when asked for.</summary>
    public class ZippedSymbolAdditionalFileInfo : IAdditionalFileInfo
    {
        private readonly string m_ZipFileName;

        public ZippedSymbolAdditionalFileInfo(string zipFileName, string filename)
        {
            m_ZipFileName = zipFileName;
            Filename = filename;
        }

        public string Filename { get; }

        /// <summary>The file's content in memory, or null when the zip file has no such entry.</summary>
        public Stream CreateStream()
        {
            using (var zipFile = new PeldevioZipFile(m_ZipFileName))
            {
                var entry = zipFile.GetFile(Filename);
                if (entry == null)
                    return null;
                var memoryStream = new MemoryStream();
                using (var stream = entry.GetStream())
                    stream.CopyTo(memoryStream);
                memoryStream.Position = 0L;
                return memoryStream;
            }
        }
    }
}
