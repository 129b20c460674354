using System;

namespace Peldevio.ApplicationFramework.Common.Help
{
    /// <summary>The language segment of the online guides for a culture name: its language ("de-DE" -> "de"), English when none (mapping chosen).</summary>
    public static class PaligoLanguageCodeConverter
    {
        public static string Convert(string cultureName)
        {
            if (string.IsNullOrEmpty(cultureName))
                return "en";
            int dash = cultureName.IndexOf('-');
            return (dash < 0 ? cultureName : cultureName.Substring(0, dash)).ToLowerInvariant();
        }
    }
}
