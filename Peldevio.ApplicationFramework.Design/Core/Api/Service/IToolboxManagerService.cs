using System;
using System.Collections.Generic;
using System.Drawing.Design;

namespace Core.Api.Service
{
    /// <summary>The designer's toolbox: its items and the one selected for placing on a screen.</summary>
    public interface IToolboxManagerService
    {
        event EventHandler SelectedToolboxItemChanged;

        ToolboxItem SelectedToolboxItem { get; }

        void SetSelectedToolboxItem(ToolboxItem toolboxItem);

        IEnumerable<ToolboxItem> GetToolboxItems();
    }
}
