using Peldevio.ApplicationFramework.Controls;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>The pictures of a multi-picture object by value range, as its editor's grid shows them.</summary>
    public class SymbolIntervalList : SortableBindingList<SymbolInterval>
    {
    }
}
