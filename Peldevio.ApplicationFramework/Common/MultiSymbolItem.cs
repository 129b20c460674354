namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>A picture chosen by name, and whether its background is left see-through.</summary>
    public class MultiSymbolItem
    {
        public string SymbolName { get; set; }

        public bool Transparent { get; set; }
    }
}
