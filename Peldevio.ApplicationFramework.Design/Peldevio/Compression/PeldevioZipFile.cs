using System.IO;

namespace Peldevio.Compression
{
    /// <summary>A zip file opened for reading.</summary>
    public class PeldevioZipFile : PeldevioZipFileFolder
    {
        public PeldevioZipFile(string fileName)
            : base(File.OpenRead(fileName))
        {
        }
    }
}
