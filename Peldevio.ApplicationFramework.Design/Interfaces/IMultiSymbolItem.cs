namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMultiSymbolItem
    {
    }
}
