using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>The panel types (terminals) a project can target.</summary>
    public interface ITerminalManagerService
    {
        IEnumerable<ITerminal> GetTerminalList(bool includeHidden);
    }
}
