using System;
using Peldevio.Compression;

namespace Core.Api.Utilities
{
    /// <summary>Opens zip files for reading.</summary>
    public class PeldevioZipFileFactory
    {
        /// <summary>Opens the zip file; encrypted archives are not supported.</summary>
        public PeldevioZipFile GetZipFile(string fileName, string password)
        {
            if (!string.IsNullOrEmpty(password))
                throw new NotSupportedException("Encrypted zip archives are not supported.");
            return new PeldevioZipFile(fileName);
        }
    }
}
