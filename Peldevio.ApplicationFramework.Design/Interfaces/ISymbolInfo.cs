namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISymbolInfo
    {
        /// <summary>A picture in the project's symbol library.</summary>
        string SymbolName { get; }
        bool IsVectorSymbol { get; }
        int Width { get; }
        int Height { get; }
    }
}
