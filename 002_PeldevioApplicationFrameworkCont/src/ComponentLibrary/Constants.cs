using Peldevio.ApplicationFramework.Common.Constants;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary
{
    /// <summary>
    /// File extensions and image sizes of the component library's items.
    /// </summary>
    public static class Constants
    {
        /// <summary>The extension of a saved group of screen objects.</summary>
        public const string ComponentLibraryFileExtension = ComponentLibraryHelper.ComponentLibraryFileExtension;

        /// <summary>The extension of a text item.</summary>
        public const string TextFileExtension = ".txt";

        /// <summary>The size of a video's thumbnail: the library's default item size.</summary>
        public const int ComponentLibraryThumbnailWidth = 100;
        public const int ComponentLibraryThumbnailHeight = 100;

        /// <summary>The size of the preview image saved with a group of screen objects.</summary>
        public const int ComponentLibraryPreviewWidth = 100;
        public const int ComponentLibraryPreviewHeight = 100;
    }
}
