namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IOpcClientServiceIde
    {
    }
}
