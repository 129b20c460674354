namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMultiSymbol
    {
    }
}
