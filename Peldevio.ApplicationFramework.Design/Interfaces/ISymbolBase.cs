namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISymbolBase
    {
    }
}
