namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILayoutObjectAdapterFactoryCF
    {
    }
}
