using Peldevio.ApplicationFramework.Common.Dynamics;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMultiSymbol : ISymbol
    {
        bool LockAspectRatio { get; set; }
        IList<SymbolInterval> SymbolIntervals { get; }
        /// <summary>
        /// SymbolIntervals has no setter; intervals are supplied through this method.
        /// </summary>
        void SetSymbolIntervals(IEnumerable<SymbolInterval> symbolIntervals);
        void Refresh();
    }
}
