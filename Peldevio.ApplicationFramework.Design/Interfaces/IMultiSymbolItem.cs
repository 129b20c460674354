namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMultiSymbolItem
    {
        /// <summary>
        /// Holds a name, not the symbol object.
        /// </summary>
        string SymbolName { get; }
    }
}
