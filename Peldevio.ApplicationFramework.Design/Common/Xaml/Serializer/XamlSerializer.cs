using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Markup;
using System.Xml;

namespace Peldevio.ApplicationFramework.Common.Xaml.Serializer
{
    /// <summary>
    /// Writes elements as XAML, several of them inside one wrapper element, and reads them back. A XAML
    /// document that is not such a wrapper is read as one object.
    /// </summary>
    public class XamlSerializer : IXamlSerializer
    {
        private const string WrapperElement = "XamlSerializer";
        private const string WrapperNamespace = "urn:peldevio:xamlserializer";
        private const string PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// serviceProvider: the designer's services (null outside a designer). WPF's XAML reader and writer
        /// find the element types themselves, so none is asked for here.
        /// </summary>
        public XamlSerializer(IServiceProvider serviceProvider)
        {
        }

        /// <summary>
        /// True when the XAML declares its own namespaces; false supplies the WPF namespaces for
        /// elements written without any.
        /// </summary>
        public bool UseNamespaces { get; set; }

        public string Serialize(IList<FrameworkElement> elements)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement(WrapperElement, WrapperNamespace);
                foreach (FrameworkElement element in elements)
                    writer.WriteRaw(XamlWriter.Save(element));
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        public IList<FrameworkElement> Deserialize(string xaml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xaml);
            return Deserialize(document).OfType<FrameworkElement>().ToList();
        }

        public T Deserialize<T>(string xaml) where T : class
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xaml);
            return Deserialize(document).OfType<T>().FirstOrDefault();
        }

        /// <summary>The objects of a wrapper document, or the one object a plain XAML document describes.</summary>
        public IList<object> Deserialize(XmlDocument document)
        {
            XmlElement root = document.DocumentElement;
            if (root == null)
                return new List<object>();
            if (root.LocalName == WrapperElement && root.NamespaceURI == WrapperNamespace)
                return root.ChildNodes.OfType<XmlElement>().Select(Read).ToList();
            return new List<object> { Read(root) };
        }

        private object Read(XmlElement element)
        {
            ParserContext context = new ParserContext();
            if (!UseNamespaces)
            {
                context.XmlnsDictionary.Add(string.Empty, PresentationNamespace);
                context.XmlnsDictionary.Add("x", XamlNamespace);
            }
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(element.OuterXml)))
                return XamlReader.Load(stream, context);
        }
    }
}
