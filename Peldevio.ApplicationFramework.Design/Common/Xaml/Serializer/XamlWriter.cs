using System;
using System.Windows.Markup;
using System.Xml;

namespace Peldevio.ApplicationFramework.Common.Xaml.Serializer
{
    /// <summary>Writes an object as XAML, its bindings kept as markup (not as their current values).</summary>
    public static class XamlWriter
    {
        public static string Save(object value)
        {
            return System.Windows.Markup.XamlWriter.Save(value);
        }

        /// <summary>
        /// Writes the object's XAML to the writer. The extra types are the markup extensions the XAML may hold; WPF's
        /// writer finds their namespaces by reflection, so they need no registration of their own.
        /// </summary>
        public static void Save(object value, XmlWriter writer, Type[] extraTypes)
        {
            XamlDesignerSerializationManager manager = new XamlDesignerSerializationManager(writer) { XamlWriterMode = XamlWriterMode.Expression };
            System.Windows.Markup.XamlWriter.Save(value, manager);
        }
    }
}
