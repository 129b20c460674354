using System.Collections.Generic;
using Peldevio.ApplicationFramework.SignatureInterfaces.Bindings;

namespace Core.Controls.Api.Bindings.DataSources
{
    /// <summary>An object that can be bound to a structured tag as a whole: it maps the structure's members to its properties.</summary>
    public interface IStructuredBindingMapperIde
    {
        bool SupportsLeafNodeBinding { get; }

        IEnumerable<string> PropertyNames { get; }

        string GetStructuredDefaultProperty();

        /// <summary>True when the object can map a structure of the described type.</summary>
        bool IsMappingSupportedWith(IxAddressDescriptor descriptor);

        /// <summary>Maps the members of a structure of the described type to bindings of the object's properties.</summary>
        IEnumerable<IAddressBindingDescription> Map(IIxAddressDescriptorIde descriptor, IEnumerable<IAddressBindingSourceDescription> sources);
    }
}
