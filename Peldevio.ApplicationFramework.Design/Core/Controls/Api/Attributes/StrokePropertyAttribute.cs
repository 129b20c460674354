using System;

namespace Core.Controls.Api.Attributes
{
    /// <summary>Names the property of a style class that holds its Stroke (for the appearance commands).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StrokePropertyAttribute : Attribute
    {
        public StrokePropertyAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
