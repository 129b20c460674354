using System;

namespace Core.Controls.Api.Attributes
{
    /// <summary>The property stands in for a property of the adapted object, which has another name.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AdaptedPropertyAttribute : Attribute
    {
        public AdaptedPropertyAttribute(string originalName)
        {
            OriginalName = originalName;
        }

        public string OriginalName { get; }
    }
}
