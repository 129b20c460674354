using System;

namespace Core.Component.Api.ComponentModel
{
    /// <summary>
    /// Hidden keeps the designer from writing the property or field into the project.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PeldevioDesignerSerializationVisibilityAttribute : Attribute
    {
        public PeldevioDesignerSerializationVisibilityAttribute(PeldevioDesignerSerializationVisibility visibility)
        {
            Visibility = visibility;
        }

        public PeldevioDesignerSerializationVisibility Visibility { get; }
    }
}
