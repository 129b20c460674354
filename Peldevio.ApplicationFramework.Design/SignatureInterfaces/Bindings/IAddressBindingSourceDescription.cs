namespace Peldevio.ApplicationFramework.SignatureInterfaces.Bindings
{
    /// <summary>A binding source known by its controller address.</summary>
    public interface IAddressBindingSourceDescription
    {
    }
}
