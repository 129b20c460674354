namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A placed symbol: its name, its size, and whether it stretches.
    /// </summary>
    public interface ISymbol
    {
        string SymbolName { get; set; }
        bool Stretch { get; set; }
        double SymbolWidth { get; set; }
        double SymbolHeight { get; set; }
        void ResetSize();
        void Refresh();
    }
}
