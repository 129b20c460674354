using System.IO;
using Peldevio.ApplicationFramework.Common.Constants;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Utilities
{
    /// <summary>
    /// The IDE version of ComponentLibraryHelper with functionality specific to IDE.
    /// </summary>  
    public static class ComponentLibraryHelperIde
    {
        #region Supported Symbol medias
        /// <summary>
        /// Each list is matched against a file name by ComponentLibraryHelper.IsFileType; entries
        /// keep their leading dot.
        /// </summary>
        private static readonly string[] vectorFileExtensionList = { SymbolConstants.SymbolExtension };
        private static readonly string[] xamlFileExtensionList = { SymbolConstants.SymbolXamlExtension };
        private static readonly string[] textFileExtensionList = { ".txt" };
        /// <summary>
        /// Still images and videos share this list, so IsMediaFile is true for a .png as well as an
        /// .mp4.
        /// </summary>
        private static readonly string[] mediaFileExtensionList = { ".bmp", ".jpg", ".jpeg", ".png", ".gif", ".tif", ".tiff", ".wmv", ".asf", ".asx", ".rm", ".rmvb", ".avi", ".mp4", ".3gp" };
        private static readonly string[] audioFileExtensionList = { ".wav", ".wma", ".mp3" };
        private static readonly string[] pdfFileExtensionList = { ".pdf" };
        private static readonly string[] htmlFileExtensionList = { SymbolConstants.HtmlExtension, SymbolConstants.InternalHtmlExtension };
        #endregion

        /// <summary>
        /// To know whether a file is an Image.
        /// </summary>
        public static bool IsImageFile( string fileName )
        {
            // The leading dot is trimmed because SymbolConstants takes bare extensions, e.g.
            // "photo.PNG" is passed as "PNG".
            return SymbolConstants.IsImageExtensionSupported( Path.GetExtension( fileName ).Trim( '.' ) );
        }

        /// <summary>
        /// To know whether a file has a supported symbol extension.
        /// </summary>
        public static bool IsSymbolExtensionSupported( string fileName )
        {
            // A name without an extension is passed on as an empty string.
            return SymbolConstants.IsSymbolExtensionSupported( Path.GetExtension( fileName ).Trim( '.' ) );
        }

        /// <summary>
        /// Determines whether a file is Xaml or Svg file.
        /// </summary>
        public static bool IsVectorFile( string fileName ) => IsXamlFile( fileName ) || IsSvgFile( fileName );

        public static bool IsSvgFile( string fileName ) => IsFileTypeSupported( fileName, vectorFileExtensionList );

        public static bool IsXamlFile( string fileName ) => IsFileTypeSupported( fileName, xamlFileExtensionList );

        public static bool IsTextFile( string fileName ) => IsFileTypeSupported( fileName, textFileExtensionList );

        public static bool IsMediaFile( string fileName ) => IsFileTypeSupported( fileName, mediaFileExtensionList );

        public static bool IsAudioFile( string fileName ) => IsFileTypeSupported( fileName, audioFileExtensionList );

        public static bool IsPdfFile( string fileName ) => IsFileTypeSupported( fileName, pdfFileExtensionList );

        public static bool IsHtmlFile( string fileName ) => IsFileTypeSupported( fileName, htmlFileExtensionList );

        /// <summary>
        /// All kind checks go through here, so matching rules such as letter case come from
        /// ComponentLibraryHelper.IsFileType.
        /// </summary>
        private static bool IsFileTypeSupported( string fileName, string[] supportedFileTypes ) => ComponentLibraryHelper.IsFileType( fileName, supportedFileTypes );

        /// <summary>
        /// Returns true if the extension is a file Component Library extension.
        /// </summary>
        /// <param name="fileName"> The name of the file. </param>
        /// <returns> True if the extension is a file Component Library extension. </returns>
        public static bool IsComponentLibraryFile( string fileName )
        {
            return ComponentLibraryHelper.IsComponentLibraryFile( fileName );
        }
    }
}
