using System;

namespace Peldevio.ApplicationFramework.Attributes
{
    /// <summary>Whether a property may be edited on several selected rows at once.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class SupportMultiEditAttribute : Attribute
    {
        public SupportMultiEditAttribute(bool supportMultiEdit)
        {
            SupportMultiEdit = supportMultiEdit;
        }

        public bool SupportMultiEdit { get; }
    }
}
