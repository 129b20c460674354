using System;
using System.Linq;

namespace Peldevio.ApplicationFramework.Common.Constants
{
    /// <summary>The file kinds a symbol (picture) can be made of.</summary>
    public static class SymbolConstants
    {
        public const string SymbolExtension = ".svg";
        public const string SymbolXamlExtension = ".xaml";
        public const string HtmlExtension = ".html";
        public const string InternalHtmlExtension = ".htm";

        private static readonly string[] m_ImageExtensions = { "bmp", "jpg", "jpeg", "png", "gif", "tif", "tiff", "ico" };

        /// <summary>True for the extension (with or without its dot, any case) of a bitmap picture.</summary>
        public static bool IsImageExtensionSupported(string extension)
        {
            return m_ImageExtensions.Contains(Normalize(extension));
        }

        /// <summary>True for a picture a symbol can show: a bitmap or a vector (SVG, XAML) file.</summary>
        public static bool IsSymbolExtensionSupported(string extension)
        {
            string normalized = Normalize(extension);
            return IsImageExtensionSupported(normalized) || normalized == SymbolExtension.TrimStart('.') || normalized == SymbolXamlExtension.TrimStart('.');
        }

        private static string Normalize(string extension)
        {
            return (extension ?? string.Empty).Trim().TrimStart('.').ToLowerInvariant();
        }
    }
}
