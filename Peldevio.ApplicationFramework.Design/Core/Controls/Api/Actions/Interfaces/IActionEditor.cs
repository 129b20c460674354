using System;
using Core.Api.Actions.Interfaces;

namespace Core.Controls.Api.Actions.Interfaces
{
    /// <summary>Edits one action; its control is shown in the action control.</summary>
    public interface IActionEditor : IDisposable
    {
        string ActionName { get; set; }

        IAction Action { get; set; }

        object Control { get; }

        int Height { get; }
    }
}
