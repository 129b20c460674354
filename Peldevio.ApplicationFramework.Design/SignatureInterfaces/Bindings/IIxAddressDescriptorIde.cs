namespace Peldevio.ApplicationFramework.SignatureInterfaces.Bindings
{
    /// <summary>The descriptor of a structured type as the designer maps it onto an object's properties.</summary>
    public interface IIxAddressDescriptorIde : IxAddressDescriptor
    {
    }
}
