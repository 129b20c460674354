using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>A group of an action menu: its caption and symbol, and its entries.</summary>
    public interface IActionGroup : ISymbolBase
    {
        string DisplayName { get; set; }

        BindingList<IActionItem> Items { get; }
    }
}
