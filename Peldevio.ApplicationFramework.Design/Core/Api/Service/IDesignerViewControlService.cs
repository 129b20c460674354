using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>Keeps, per designer view control, the action that sets its buttons' initial states.</summary>
    public interface IDesignerViewControlService
    {
        void ReplaceSetButtonStatesAction(string identifier, Action<IDesignerViewControl> setButtonStatesAction, ButtonStateActionPriority priority);
    }
}
