using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls.AttributeConverters;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Shows the text of the project's text ID that the value names, in the designer's current language; a text (a
    /// property bound to a text-ID item) shows as it is, and DefaultValue while there is no value.
    /// </summary>
    [DynamicsConverter("Text ID", "Shows the text whose text ID is the value",
        "Peldevio.ApplicationFramework.Controls.Dynamics.TextIdDynamicsEditor, Peldevio.ApplicationFramework.Controls")]
    public class TextIdConverter : IValueConverter, IDynamicsDefaultValue
    {
        public object DefaultValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double number;
            if (value == null)
                return DefaultValue;
            if (value is string || !DynamicsValue.TryGetNumber(value, out number))
                return value.ToString();
            ITextIDResourceItem item = TextIDs.FirstOrDefault(i => i.TextID == number);
            return item == null ? string.Empty : GetText(item);
        }

        /// <summary>The text of the text ID in the designer's current language; null when the project has no such text ID.</summary>
        public static string GetText(uint textId)
        {
            ITextIDResourceItem item = TextIDs.FirstOrDefault(i => i.TextID == textId);
            return item == null ? null : GetText(item);
        }

        /// <summary>A text back to the text ID showing it; nothing when no text ID shows it.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            ITextIDResourceItem item = TextIDs.FirstOrDefault(i => GetText(i) == text);
            return item == null ? Binding.DoNothing : DynamicsValue.ToSourceValue(item.TextID, targetType);
        }

        private static ITextIDResourceItem[] TextIDs
        {
            get
            {
                ITextIdService textIds = ServiceContainerCF.GetServiceSafe<ITextIdService>();
                return textIds == null ? new ITextIDResourceItem[0] : textIds.TextIDResourceItems.ToArray();
            }
        }

        private static string GetText(ITextIDResourceItem item)
        {
            IMultiLanguageService languages = ServiceContainerCF.GetServiceSafe<IMultiLanguageService>();
            object text;
            if (languages == null || string.IsNullOrEmpty(languages.CurrentLanguage) || !item.LanguageValues.TryGetValue(languages.CurrentLanguage, out text))
                text = item.ReferenceValue;
            return text == null ? string.Empty : text.ToString();
        }
    }
}
