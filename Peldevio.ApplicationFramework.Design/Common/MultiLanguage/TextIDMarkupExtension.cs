using System;
using System.Windows.Markup;
using Peldevio.ApplicationFramework.Common.Dynamics;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>{TextID 42} in XAML: the text of the project's text ID, in the designer's current language.</summary>
    [MarkupExtensionReturnType(typeof(string))]
    public class TextIDMarkupExtension : MarkupExtension
    {
        public TextIDMarkupExtension()
        {
        }

        public TextIDMarkupExtension(uint textID)
        {
            TextID = textID;
        }

        [ConstructorArgument("textID")]
        public uint TextID { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return TextIdConverter.GetText(TextID) ?? string.Empty;
        }
    }
}
