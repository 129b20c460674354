using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Controls.Api.Mappings;

namespace Peldevio.ApplicationFramework.Common.Actions
{
    /// <summary>
    /// The events of an object that actions can be hooked to: those that its runtime control raises too (its
    /// MappedCFEvent attributes), each with the display name of the object's event of that name, else the name.
    /// </summary>
    public static class ActionEventsHelper
    {
        /// <summary>Event name to display name, for each action event of the object.</summary>
        public static SortedDictionary<string, string> GetActionEvents(object component)
        {
            SortedDictionary<string, string> events = new SortedDictionary<string, string>();
            if (component == null)
                return events;
            EventDescriptorCollection descriptors = TypeDescriptor.GetEvents(component);
            foreach (MappedCFEventAttribute mapped in TypeDescriptor.GetAttributes(component).OfType<MappedCFEventAttribute>())
            {
                EventDescriptor descriptor = descriptors[mapped.EventName];
                events[mapped.EventName] = descriptor != null ? descriptor.DisplayName : mapped.EventName;
            }
            return events;
        }

        /// <summary>The display name of the object's action event; null when the object has no such action event.</summary>
        public static string GetEventDisplayName(object component, string eventName)
        {
            string displayName;
            return eventName != null && GetActionEvents(component).TryGetValue(eventName, out displayName) ? displayName : null;
        }

        /// <summary>The object's default event when actions can be hooked to it, else empty.</summary>
        public static string GetDefaultEvent(object component)
        {
            EventDescriptor defaultEvent = component == null ? null : TypeDescriptor.GetDefaultEvent(component);
            return defaultEvent != null && GetActionEvents(component).ContainsKey(defaultEvent.Name) ? defaultEvent.Name : string.Empty;
        }
    }
}
