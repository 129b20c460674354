namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILayoutObjectAdapterCF
    {
    }
}
