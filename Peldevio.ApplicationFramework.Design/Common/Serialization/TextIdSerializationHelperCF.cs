using System.Globalization;

namespace Peldevio.ApplicationFramework.Common.Serialization
{
    /// <summary>
    /// A text that stands for a text ID of the project ("{TextID 42}", the XAML form of TextIDMarkupExtension)
    /// rather than for itself.
    /// </summary>
    public static class TextIdSerializationHelperCF
    {
        internal const string Prefix = "{TextID ";
        internal const string Suffix = "}";

        public static bool IsTextIdFormattedString(string text)
        {
            uint textId = 0;
            return TryGetTextIdFromTextIdFormattedString(text, ref textId);
        }

        /// <summary>The text ID the text stands for; false (textId unchanged) for any other text.</summary>
        public static bool TryGetTextIdFromTextIdFormattedString(string text, ref uint textId)
        {
            if (text == null || !text.StartsWith(Prefix) || !text.EndsWith(Suffix))
                return false;
            uint parsed;
            if (!uint.TryParse(text.Substring(Prefix.Length, text.Length - Prefix.Length - Suffix.Length), NumberStyles.None, CultureInfo.InvariantCulture, out parsed))
                return false;
            textId = parsed;
            return true;
        }
    }
}
