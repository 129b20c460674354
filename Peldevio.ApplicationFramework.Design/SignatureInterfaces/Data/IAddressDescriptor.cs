namespace Peldevio.ApplicationFramework.SignatureInterfaces.Data
{
    /// <summary>Describes a controller address (of a tag).</summary>
    public interface IAddressDescriptor
    {
    }
}
