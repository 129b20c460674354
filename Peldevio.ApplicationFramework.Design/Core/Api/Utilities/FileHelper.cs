using System.IO;

namespace Core.Api.Utilities
{
    /// <summary>File operations of the designer.</summary>
    public class FileHelper
    {
        public void Copy(string sourceFileName, string destinationFileName, bool overwrite)
        {
            File.Copy(sourceFileName, destinationFileName, overwrite);
        }

        /// <summary>Clears the file's read-only flag, so the project can change or delete the file.</summary>
        public void RemoveReadOnly(string fileName)
        {
            var attributes = File.GetAttributes(fileName);
            if ((attributes & FileAttributes.ReadOnly) != 0)
                File.SetAttributes(fileName, attributes & ~FileAttributes.ReadOnly);
        }
    }
}
