namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISymbol
    {
    }
}
