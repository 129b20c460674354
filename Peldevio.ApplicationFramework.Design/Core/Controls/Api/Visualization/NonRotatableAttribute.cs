using System;

namespace Core.Controls.Api.Visualization
{
    /// <summary>The object can't be rotated in the designer.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NonRotatableAttribute : Attribute
    {
    }
}
