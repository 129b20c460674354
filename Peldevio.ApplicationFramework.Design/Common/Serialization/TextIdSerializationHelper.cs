using System.Globalization;

namespace Peldevio.ApplicationFramework.Common.Serialization
{
    public static class TextIdSerializationHelper
    {
        /// <summary>The text that stands for the text ID (read back by TextIdSerializationHelperCF).</summary>
        public static string GetTextIdFormattedString(uint textId)
        {
            return TextIdSerializationHelperCF.Prefix + textId.ToString(CultureInfo.InvariantCulture) + TextIdSerializationHelperCF.Suffix;
        }
    }
}
