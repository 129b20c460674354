namespace Peldevio.ApplicationFramework.SignatureInterfaces.Bindings
{
    /// <summary>A binding whose source is known by its controller address.</summary>
    public interface IAddressBindingDescription
    {
    }
}
