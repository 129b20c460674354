using Peldevio.ApplicationFramework.Interfaces;

namespace System.Windows.Data
{
    /// <summary>A multi-language binding takes a property's text from a designer resource item (a text-ID binding from a text-ID item).</summary>
    public static class BindingExtensions
    {
        public static bool IsMultiLanguageBinding(this Binding binding)
        {
            return binding.Source is IDesignerResourceItem;
        }

        public static bool IsTextIDBinding(this Binding binding)
        {
            return binding.Source is ITextIDDesignerResourceItem;
        }
    }
}
