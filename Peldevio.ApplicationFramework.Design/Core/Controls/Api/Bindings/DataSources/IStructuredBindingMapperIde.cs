using System.Collections.Generic;

namespace Core.Controls.Api.Bindings.DataSources
{
    /// <summary>An object that can be bound to a structured tag as a whole: it maps the structure's members to its properties.</summary>
    public interface IStructuredBindingMapperIde
    {
        bool SupportsLeafNodeBinding { get; }

        IEnumerable<string> PropertyNames { get; }

        string GetStructuredDefaultProperty();
    }
}
