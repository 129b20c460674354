namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDataSourceContainer
    {
        string Name { get; }
        bool ValidateAddress(string address);
        bool ValidateAddress(string address, out string tagAddress);
    }
}
