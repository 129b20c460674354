/*
 * Reads and writes the per-event actions held by UI objects, either through the attached
 * ActionProperties on dependency objects or through a property looked up with TypeDescriptor.
 * Every setter ends in the single-object SetActionProperty, which fetches the object's list with
 * GetActionList, removes any action already bound to the event, stamps the event name on the new
 * action and stores the list back with SetActionList. Lookups return the action service's
 * NoneAction instead of null when nothing matches.
 */
using log4net;
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Actions.Interfaces;
using Core.Api.Service;
using Core.Controls.Api.Actions.Interfaces;
using System.Linq;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    /// <summary>
    /// Instance methods carry the event-level editing logic, while the static members only locate,
    /// store or name things on a single object.
    /// </summary>
    public class ActionLinkHelper
    {
        public const string ActionPropertyName = "Action";

        private static readonly ILog log = LogManager.GetLogger(typeof(ActionLinkHelper));

        /// <summary>
        /// Picks the property name by the object's kind: dependency objects use the attached
        /// property's registered name, components use the name from hqv(12594), and any other
        /// object gets no name.
        /// </summary>
        public static string GetActionPropertyName(object actionObject)
        {
            if (actionObject is DependencyObject)
            {
                return ActionProperties.ActionsProperty.Name;
            }
            else if (actionObject is IComponent)
            {
                return Peldevio.Extension.Environment.bqx.hqv(12594);
            }

            return string.Empty;
        }

        /// <summary>
        /// Tries a descriptor property first and falls back to the attached property only when that
        /// property is absent. GetActionList checks the two sources in the opposite order.
        /// </summary>
        public IAction GetActionProperty(object actionObject, string eventName)
        {
            ActionList actions = null;

            PropertyDescriptor property = TypeDescriptor.GetProperties(actionObject)[Peldevio.Extension.Environment.bqx.hqv(13958)];
            if (property != null)
            {
                actions = property.GetValue(actionObject) as ActionList;
            }
            else if (actionObject is DependencyObject)
            {
                actions = ActionProperties.GetActions(actionObject as DependencyObject);
            }

            return GetActionProperty(eventName, actions);
        }

        /// <summary>
        /// Returns the first action whose event name matches. A null list and a list with no match
        /// both give NoneAction, so callers never receive null here.
        /// </summary>
        public IAction GetActionProperty(string eventName, ActionList actions)
        {
            if (actions == null)
            {
                return ServiceContainerCF.GetService<IActionService>().NoneAction;
            }
            foreach (IAction action in actions)
            {
                if (action.ActionMethodInfo.EventName == eventName)
                {
                    return action;
                }
            }

            return ServiceContainerCF.GetService<IActionService>().NoneAction;
        }

        /// <summary>
        /// An editor's action takes precedence over creating one by name. If there is no editor and
        /// no action service, the action stays null, and the event's existing action is only
        /// removed.
        /// </summary>
        public void SetActionProperty(ICollection objects, string actionName, string eventName, 
            IActionEditor actionEditor)
        {
            if (objects == null || objects.Count == 0)
            {
                return;
            }

            IAction action = null;
            if (actionEditor != null)
            {
                action = actionEditor.Action;
            }
            else
            {
                IActionService actionService = ServiceContainerCF.GetServiceSafe<IActionService>();
                if (actionService != null)
                {
                    action = actionService.CreateAction(actionName);
                }
            }
            SetActionProperty(objects, eventName, action);
        }
        /// <summary>
        /// The descriptor comes from the first element and is applied to every element, so all
        /// elements are expected to expose that property. If the first element lacks it, nothing is
        /// set.
        /// </summary>
        public void SetProperty(ICollection objects, string propertyName, object value)
        {
            if (objects == null || objects.Count == 0)
            {
                return;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(objects.OfType<object>().ElementAt(0))[propertyName];
            if (property != null)
            {
                foreach (object selectedObject in objects)
                {
                    property.SetValue(selectedObject, value);
                }
            }
        }
        /// <summary>
        /// When the action is ICloneable, each object gets its own copy, so a later edit to one
        /// object's action leaves the others alone. Otherwise every object shares the same
        /// instance.
        /// </summary>
        public void SetActionProperty(ICollection objects, string eventName, IAction newAction)
        {
            ICloneable cloneAction = newAction as ICloneable;
            IAction action = null;
            foreach (object selectedObject in objects)
            {
                if (cloneAction != null)
                {
                    action = (IAction)cloneAction.Clone();
                }
                else
                {
                    action = newAction;
                }

                SetActionProperty(selectedObject, eventName, action);
            }
        }

        /// <summary>
        /// A collection passed as a single object is routed to the collection overload, which calls
        /// back here for each element.
        /// </summary>
        public void SetActionProperty(object selectedObject, string eventName, IAction newAction)
        {
            if (selectedObject is ICollection)
            {
                SetActionProperty((ICollection)selectedObject, eventName, newAction);
                return;
            }

            ActionList actions = GetActionList(selectedObject);
            // A null list means the object exposes neither action source, so there is nothing to
            // edit.
            if (actions == null)
            {
                return;
            }

            //Action을 제거
            foreach (IAction action in actions)
            {
                if (action.ActionMethodInfo.EventName == eventName)
                {
                    actions.Remove(action);
                    // Stopping after the first match leaves the loop before the changed list is
                    // enumerated again, and it removes only one action per event.
                    break;
                }
            }
            //Action 설정.
            if (newAction != null)
            {
                newAction.ActionMethodInfo.EventName = eventName;
                // The list is stored on the object before the new action is appended to that same
                // list instance.
                SetActionList(selectedObject, actions);
                actions.Add(newAction);
            }
        }

        public static void SetActionList(object selectedObject, ActionList actions)
        {
            PropertyDescriptor property;
            property = TypeDescriptor.GetProperties(selectedObject)[Peldevio.Extension.Environment.bqx.hqv(13988)];

            if (property != null)
            {
                try
                {
                    property.SetValue(selectedObject, actions);
                }
                catch (Exception ex)
                {
                    log.Debug(Peldevio.Extension.Environment.bqx.hqv(14035), ex);
                }
            }
            else
            {
                ActionProperties.SetActions(selectedObject as DependencyObject, actions);
            }
        }

        public static ActionList GetActionList(object selectedObject)
        {
            ActionList actions = null;
            if (selectedObject is DependencyObject)
            {
                actions = ActionProperties.GetActions(selectedObject as DependencyObject);
            }
            else
            {
                PropertyDescriptor property;
                property = TypeDescriptor.GetProperties(selectedObject)[Peldevio.Extension.Environment.bqx.hqv(14028)]; 
                if (property != null)
                {
                    actions = property.GetValue(selectedObject) as ActionList;
                }
                else
                {
                    // Null tells callers that the object has no action property at all, which
                    // differs from an empty list.
                    return null;
                }
            }

            if (actions == null)
            {
                // A missing or non-ActionList value becomes a new empty list. It stays detached
                // until SetActionList stores it.
                actions = new ActionList();
            }

            return actions;
        }

        /// <summary>
        /// The property is found by reflection under the name from hqv(14069). A null object or a
        /// type without that property is silently ignored.
        /// </summary>
        public static void SetActionName(object actionObject, string actionName)
        {
            if (actionObject != null)
            {
                PropertyInfo actionNameProp = actionObject.GetType().GetProperty(Peldevio.Extension.Environment.bqx.hqv(14069));
                if (actionNameProp == null)
                {
                    return;
                }
                actionNameProp.SetValue(actionObject, actionName, null);
            }
        }

    }
}
