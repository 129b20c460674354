using System.Globalization;
using System.IO;
using System.Linq;

namespace System
{
    public static class StringExtensions
    {
        /// <summary>True for a non-empty text made of the digits 0-9 only (so that int.Parse takes it).</summary>
        public static bool AllDigits(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(c => c >= '0' && c <= '9');
        }

        /// <summary>True when the text holds any of the characters.</summary>
        public static bool Contains(this string text, char[] anyOf)
        {
            return text.IndexOfAny(anyOf) >= 0;
        }

        /// <summary>string.Format with the invariant culture.</summary>
        public static string InvariantFormat(this string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }

        /// <summary>True for a full path (file or folder) that can be written: no invalid characters, rooted on a drive that exists.</summary>
        public static bool IsValidDestinationPath(this string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || !Path.IsPathRooted(path))
                return false;
            try
            {
                return Directory.Exists(Path.GetPathRoot(Path.GetFullPath(path)));
            }
            catch (Exception e) when (e is ArgumentException || e is NotSupportedException || e is PathTooLongException)
            {
                return false;
            }
        }
    }
}
