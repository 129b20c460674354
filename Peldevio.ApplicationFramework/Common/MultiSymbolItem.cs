namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>A picture chosen by name, and whether its background is left see-through.</summary>
    public class MultiSymbolItem
    {
        public MultiSymbolItem()
        {
        }

        /// <summary>A copy of the item (an empty item for none).</summary>
        public MultiSymbolItem(MultiSymbolItem item)
        {
            if (item == null)
                return;
            SymbolName = item.SymbolName;
            Transparent = item.Transparent;
        }

        public string SymbolName { get; set; }

        public bool Transparent { get; set; }
    }
}
