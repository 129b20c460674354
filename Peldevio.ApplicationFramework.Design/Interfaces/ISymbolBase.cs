namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Only the symbol name, without the size or stretch of ISymbol.
    /// </summary>
    public interface ISymbolBase
    {
        string SymbolName { get; set; }
    }
}
