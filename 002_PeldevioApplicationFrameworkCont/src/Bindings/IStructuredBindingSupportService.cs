using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
using Peldevio.ApplicationFramework.SignatureInterfaces.Bindings;
using Peldevio.ApplicationFramework.SignatureInterfaces.Data;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.Bindings
{
    /// <summary>
    /// Provides methods to browse and convert StructuredBindingSourceDescriptions.
    /// </summary>
    public interface IStructuredBindingSupportService
    {
        /// <summary>
        /// Returns the descriptor of a tag with a given fullname. Fullname format is Connection/Node/Tag.
        /// </summary>
        /// <param name="fullName">Query's fullname.</param>
        /// <returns>Descriptor of the given fullname's tag.</returns>
        IAddressDescriptor GetAddressDescriptorForTag(string fullName);

        /// <summary>
        /// Returns all the flattened binding source descriptions of a given bindingsource descriptions
        /// </summary>
        /// <param name="source">Bindingsource queried for its description.</param>
        /// <returns>Collection of flattened bindingsource descriptions.</returns>
        IEnumerable<Core.Controls.Api.Bindings.DataSources.BindingSourceDescription> GetAllFlattenedBindingSourceDescriptions(OpcClient.Bindings.StructuredBindingSourceDescription source);

        /// <summary>
        /// Converts a collection of flattened binding source descriptions to a collection of address binding source descriptions.
        /// </summary>
        /// <param name="bindingSourceDescriptions">Collection of flattened binding source descriptions to be converted.</param>
        /// <returns>Collection of address binding source descriptions.</returns>
        IEnumerable<IAddressBindingSourceDescription> ConvertToAddressBindingSourceDescriptions(IEnumerable<Core.Controls.Api.Bindings.DataSources.BindingSourceDescription> bindingSourceDescriptions);

        /// <summary>
        /// Converts a collection of address binding source descriptions to a collection of flattened binding source descriptions
        /// combined with the BindingDescription collection.
        /// </summary>
        /// <param name="bindingSourceDescriptions">Collection of flattened binding source descriptions usually taken from the source of the BindingDescription.</param>
        /// <param name="addressBindingDescriptions">Collection of address binding source descriptions to be converted.</param>
        /// <returns>Collection of flattened binding source descriptions.</returns>
        IEnumerable<Core.Controls.Api.Bindings.DataSources.BindingDescription> ConvertToBindingDescriptions(IEnumerable<Core.Controls.Api.Bindings.DataSources.BindingSourceDescription> bindingSourceDescriptions, IEnumerable<IAddressBindingDescription> addressBindingDescriptions);

        /// <summary>
        /// Returns the descriptor of the corresponding type of a given fullname.
        /// </summary>
        /// <param name="fullName">Query's fullname. Format is Connection/Node/Tag.</param>
        /// <returns>Descriptor of the given fullname's StructureType/StructureMember.</returns>
        IxAddressDescriptor GetDescriptorForCorrespondingType(string fullName);
    }
}
