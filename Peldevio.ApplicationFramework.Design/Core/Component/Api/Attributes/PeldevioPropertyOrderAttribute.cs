using System;

namespace Core.Component.Api.Attributes
{
    /// <summary>
    /// The property's place in the designer's property order, as an integer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PeldevioPropertyOrderAttribute : Attribute
    {
        public PeldevioPropertyOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }
    }
}
