namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISymbolServiceIde
    {
    }
}
