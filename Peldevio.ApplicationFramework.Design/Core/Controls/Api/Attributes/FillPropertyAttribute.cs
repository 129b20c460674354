using System;

namespace Core.Controls.Api.Attributes
{
    /// <summary>Names the property of a style class that holds its Fill (for the appearance commands).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FillPropertyAttribute : Attribute
    {
        public FillPropertyAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
