using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Maps a value to a picture. When <see cref="DidUserForcedSymbol"/> is set, the object keeps the picture it was
    /// given and the intervals are not used.
    /// </summary>
    public class SymbolIntervalMapper : IntervalMapper<MultiSymbolItem, SymbolInterval, List<SymbolInterval>>
    {
        public bool DidUserForcedSymbol { get; set; }

        /// <summary>The picture for <paramref name="value"/>; null when the object's own picture applies.</summary>
        public MultiSymbolItem MapSymbol(double value)
        {
            return DidUserForcedSymbol ? null : Map(value);
        }
    }
}
