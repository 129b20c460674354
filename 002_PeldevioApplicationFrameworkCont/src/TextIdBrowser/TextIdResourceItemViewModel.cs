/*
 * Wraps an ITextIDResourceItem so it can be bound in a view. Its Id and DefaultText setters write
 * through to the item and raise change notifications. Translations are read and written per
 * language through the item's LanguageValues.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    public class TextIdResourceItemViewModel : NotifyPropertyChanged
    {
        private readonly ITextIDResourceItem textIdResourceItem;

        public TextIdResourceItemViewModel(ITextIDResourceItem textIdResourceItem)
        {
            Assert.IsNotNull(textIdResourceItem, "The textIdResourceItem may not be null.");

            this.textIdResourceItem = textIdResourceItem;
        }

        public uint Id
        {
            get { return textIdResourceItem.TextID; }

            set
            {
                // The setter writes and notifies only when the value actually changes, which
                // avoids redundant PropertyChanged events.
                if (Id != value)
                {
                    textIdResourceItem.TextID = value;
                    FirePropertyChanged(() => Id);
                }
            }
        }

        public string DefaultText
        {
            // A null ReferenceValue is returned as null. A non-string value throws
            // InvalidCastException.
            get { return (string) textIdResourceItem.ReferenceValue; }

            set
            {
                if (DefaultText != value)
                {
                    textIdResourceItem.ReferenceValue = value;
                    FirePropertyChanged(() => DefaultText);
                }
            }
        }

        public IEnumerable<string> Translations
        {
            // Cast is lazy, so a non-string value throws only when the sequence is enumerated.
            get { return textIdResourceItem.LanguageValues.Values.Cast<string>(); }
        }

        public string GetTranslation(string language)
        {
            Assert.IsNotNull(language, "Parameter language may not be null.");

            object translationObject;
            // If the language is absent, translationObject stays null and the method returns null.
            textIdResourceItem.LanguageValues.TryGetValue(language, out translationObject);

            return (string) translationObject;
        }

        public void SetTranslation(string language, string translation)
        {
            Assert.IsNotNull(language, "Parameter language may not be null.");

            // This writes through the indexer and, unlike the property setters, raises no change
            // notification.
            textIdResourceItem.LanguageValues[language] = translation;
        }
    }
}
