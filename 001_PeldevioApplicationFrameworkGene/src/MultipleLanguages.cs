namespace Peldevio.ApplicationFramework.Generated
{
    using System.Globalization;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;

    /// <summary>
    /// The project's languages. Tags.Lang_CurrentIndex (written by Background's language buttons) selects one;
    /// its texts then go to the text library and to the screens. Created after Tags (Globals.Main).
    /// </summary>
    public class MultipleLanguages
    {
        /// <summary>The languages in the order of Lang_CurrentIndex, the language buttons and the Language message group.</summary>
        private static readonly string[] s_Languages = { "en", "ru", "es", "zh", "tr", "fr", "id", "hi", "pl" };

        public MultipleLanguages()
        {
            Globals.Tags.Lang_CurrentIndex.ValueChange += Lang_CurrentIndex_ValueChange;
            ApplyCurrentLanguage();
        }

        /// <summary>The language selected now; an index that names no language gives the texts written in the code.</summary>
        public CultureInfo CurrentLanguage
        {
            get
            {
                int index = (int)Globals.Tags.Lang_CurrentIndex.Value;
                return index >= 0 && index < s_Languages.Length ? CultureInfo.GetCultureInfo(s_Languages[index]) : CultureInfo.InvariantCulture;
            }
        }

        private void Lang_CurrentIndex_ValueChange(object sender, ValueChangedEventArgs e)
        {
            ApplyCurrentLanguage();
        }

        private void ApplyCurrentLanguage()
        {
            MultiLanguageResourceManager.ChangeLanguage(CurrentLanguage);
        }
    }
}
