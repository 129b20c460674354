using System;

namespace Peldevio.ApplicationFramework.Attributes
{
    /// <summary>The place of a property category in the property grid; the category is a text key that is translated.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PeldevioCategoryOrderAttribute : Attribute
    {
        public PeldevioCategoryOrderAttribute(string category, int order)
        {
            Category = category;
            Order = order;
        }

        public string Category { get; }

        public int Order { get; }
    }
}
