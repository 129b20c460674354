using System;

namespace Core.Controls.Api.Attributes
{
    /// <summary>Names the property of a style class that holds its Effects (for the appearance commands).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EffectsPropertyAttribute : Attribute
    {
        public EffectsPropertyAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
