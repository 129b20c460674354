using System;
using System.IO;
using System.Linq;

namespace Peldevio.ApplicationFramework.Common.Constants
{
    public static class ComponentLibraryHelper
    {
        /// <summary>The extension of a component library file (a saved group of screen objects).</summary>
        public const string ComponentLibraryFileExtension = ".cmplib";

        /// <summary>True when the file's extension is one of the given ones (with their dots; any case).</summary>
        public static bool IsFileType(string fileName, string[] fileExtensions)
        {
            string extension = Path.GetExtension(fileName ?? string.Empty);
            return !string.IsNullOrEmpty(extension) && fileExtensions.Any(e => string.Equals(e, extension, StringComparison.OrdinalIgnoreCase));
        }

        public static bool IsComponentLibraryFile(string fileName)
        {
            return IsFileType(fileName, new[] { ComponentLibraryFileExtension });
        }
    }
}
