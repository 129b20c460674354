using System.IO;

namespace Core.Api.Utilities
{
    /// <summary>Folder operations of the designer.</summary>
    public class DirectoryHelper
    {
        /// <summary>Deletes the folder with all it holds; nothing happens when there is none.</summary>
        public void DeleteIfExists(string path)
        {
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                Directory.Delete(path, true);
        }
    }
}
