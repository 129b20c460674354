using System;

namespace Peldevio.ApplicationFramework.Attributes
{
    /// <summary>The property page (by its assembly-qualified type name) that edits objects of the class.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PropertyPageAttribute : Attribute
    {
        public PropertyPageAttribute(string pageTypeName)
        {
            PageTypeName = pageTypeName;
        }

        public string PageTypeName { get; }

        /// <summary>Text key of the page's title.</summary>
        public string Title { get; set; }
    }
}
