namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IOpcClientServiceCF
    {
    }
}
