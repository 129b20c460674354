using Core.Api.Actions.Interfaces;
using Core.Api.Service;
using Core.Controls.Api.Actions.Interfaces;
using System.Collections.Generic;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IActionService
    {
        IAction NoneAction { get; }
        IEnumerable<IActionInfo> RecentActions { get; }
        event EventHandler ActionChanged;
        void AddActionType(Type actionType);
        void SetActionList(object component, ActionList actionList);
        /// <summary>
        /// This overload takes only the action name; a second overload also takes an event name.
        /// </summary>
        IAction CreateAction(string actionName);
        IMultiAction CreateMultiAction();
        IConditionAction CreateConditionAction();
        IEnumerable<IActionTemplate> GetActionTemplates(object component);
        /// <summary>
        /// Returns a bool, so callers must check whether the template was applied.
        /// </summary>
        bool ApplyActionTemplate(object component, IActionTemplate actionTemplate, ActionList actions);
        IAction CreateAction(string actionName, string eventName);
        IActionEditor CreateActionEditor(string actionName);
        IActionInfo GetActionInfo(string actionName);
        /// <summary>
        /// RecentActions has no setter; this is the interface's only member that adds to it.
        /// </summary>
        void AddRecentAction(IActionInfo actionInfo);
        /// <summary>
        /// Takes the changed component, though ActionChanged passes only plain EventArgs.
        /// </summary>
        void FireActionChanged(object component);
        IEnumerable<IActionInfo> GetAllSupportedUserTriggeredActions();
        string GetActionsDescription(object component);
    }
}
