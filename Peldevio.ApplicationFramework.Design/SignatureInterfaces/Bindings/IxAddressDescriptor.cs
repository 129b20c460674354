using Peldevio.ApplicationFramework.SignatureInterfaces.Data;

namespace Peldevio.ApplicationFramework.SignatureInterfaces.Bindings
{
    /// <summary>Describes the structured type that a structured tag's address holds.</summary>
    public interface IxAddressDescriptor : IAddressDescriptor
    {
    }
}
