using System;
using System.IO;

namespace Core.Api.Utilities
{
    /// <summary>Compresses folders into zip files.</summary>
    public class PeldevioZipFolderFactory
    {
        /// <summary>Writes the folder's files and subfolders into a new zip file (an existing one is replaced); encrypted archives are not supported.</summary>
        public void CompressTo(string folder, string fileName, string password)
        {
            if (!string.IsNullOrEmpty(password))
                throw new NotSupportedException("Encrypted zip archives are not supported.");
            if (File.Exists(fileName))
                File.Delete(fileName);
            System.IO.Compression.ZipFile.CreateFromDirectory(folder, fileName);
        }
    }
}
