using Peldevio.ApplicationFramework.Tools.MultiLanguage;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>Texts written in English, translated into the current language by the translation resources
    /// (keyed by the English text); a text they do not hold stays English.</summary>
    public static class TranslationExtension
    {
        private static readonly MultiLanguageResourceManager s_Translations = new MultiLanguageResourceManager(typeof(TranslationExtension));

        public static string GetTranslation(this string englishText)
        {
            return string.IsNullOrEmpty(englishText) ? englishText : s_Translations.GetText(englishText, englishText);
        }
    }
}
