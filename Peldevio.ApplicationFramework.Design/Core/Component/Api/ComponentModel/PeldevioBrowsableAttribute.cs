using System;

namespace Core.Component.Api.ComponentModel
{
    /// <summary>Whether the designer shows a property or class to the user.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PeldevioBrowsableAttribute : Attribute
    {
        public PeldevioBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public bool Browsable { get; }
    }
}
