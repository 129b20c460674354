using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Controls.Controls;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.ApplicationFramework.Tools.MultiLanguage
{
    /// <summary>
    /// The texts of one class (a screen, the text library ...) in the current language. A text is looked up by its
    /// key in the class's resources for that language (the "TypeName.resources" of its assembly and its satellite
    /// assemblies); where none holds the key, the default text that the caller gives is used.
    /// </summary>
    public class MultiLanguageResourceManager
    {
        private static readonly Dictionary<string, ResourceSet> s_Texts = new Dictionary<string, ResourceSet>();
        private static CultureInfo s_CurrentLanguage = CultureInfo.InvariantCulture;
        private readonly Type m_Type;
        private readonly ResourceManager m_Resources;

        public MultiLanguageResourceManager(Type type)
        {
            m_Type = type;
            m_Resources = new ResourceManager(type);
        }

        /// <summary>The language whose texts GetText gives (the invariant culture: the texts written in the code).</summary>
        public static CultureInfo CurrentLanguage
        {
            get { return s_CurrentLanguage; }
            set { s_CurrentLanguage = value ?? CultureInfo.InvariantCulture; }
        }

        /// <summary>
        /// Makes the language current and applies it: the message libraries take its texts, then every screen
        /// created so far sets its texts again (on the screen's own thread).
        /// </summary>
        public static void ChangeLanguage(CultureInfo language)
        {
            CurrentLanguage = language;
            foreach (Peldevio.ApplicationFramework.Common.MessageLibrary.MessageLibrary library in Peldevio.ApplicationFramework.Common.MessageLibrary.MessageLibrary.Libraries)
                library.ApplyLanguage();
            foreach (Screen screen in GlobalsBase.LoadedScreens)
            {
                if (screen.InvokeRequired)
                    screen.Invoke(new MethodInvoker(screen.ApplyLanguage));
                else
                    screen.ApplyLanguage();
            }
        }

        /// <summary>
        /// The text of the key in the current language (or in the language it falls back to, e.g. "pl" for "pl-PL",
        /// then the neutral resources), else defaultText.
        /// </summary>
        public string GetText(string key, string defaultText)
        {
            for (CultureInfo language = s_CurrentLanguage; ; language = language.Parent)
            {
                ResourceSet texts = GetTexts(language);
                string text = texts == null ? null : texts.GetString(key);
                if (text != null)
                    return text;
                if (language.Equals(CultureInfo.InvariantCulture))
                    return defaultText;
            }
        }

        /// <summary>The class's texts of that language alone, or null where it has none (looked up once).</summary>
        private ResourceSet GetTexts(CultureInfo language)
        {
            string name = m_Type.FullName + "|" + language.Name;
            lock (s_Texts)
            {
                ResourceSet texts;
                if (!s_Texts.TryGetValue(name, out texts))
                    s_Texts.Add(name, texts = m_Resources.GetResourceSet(language, true, false));
                return texts;
            }
        }

        /// <summary>
        /// Sets the texts of the combo box's list (the list property "Texts" of the screen's design) from key/default
        /// pairs: item i (its interval's text) gets GetText(keysAndTexts[2i], keysAndTexts[2i + 1]).
        /// </summary>
        public void ApplyTexts(ComboBox comboBox, string propertyName, params string[] keysAndTexts)
        {
            StringIntervalMapper list = comboBox.IntervalMapper;
            if (list == null)
                return;
            for (int i = 0; i < list.Intervals.Count && 2 * i + 1 < keysAndTexts.Length; i++)
                list.Intervals[i].Value = GetText(keysAndTexts[2 * i], keysAndTexts[2 * i + 1]);
            comboBox.IntervalMapper = list;
        }
    }
}
