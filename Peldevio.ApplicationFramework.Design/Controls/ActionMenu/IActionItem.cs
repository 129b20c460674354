using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>An entry of an action menu: its symbol, and the group it is listed in.</summary>
    public interface IActionItem : ISymbolBase
    {
        IActionGroup Group { get; }
    }
}
