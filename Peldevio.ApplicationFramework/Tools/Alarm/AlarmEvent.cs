using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.Alarm
{
    /// <summary>
    /// An occurrence of an alarm as the alarm list shows it (one row). The alarm server's DatabaseEvent is the same
    /// shape and names the table alarm events are kept in.
    /// </summary>
    public class AlarmEvent
    {
        public AlarmItem AlarmItem { get; internal set; }

        public string AlarmGroupName { get; set; }

        public string AlarmGroupText { get; set; }

        public string DisplayText { get; set; }

        public AlarmState State { get; set; }

        /// <summary>The state as shown in the list.</summary>
        public string DisplayState
        {
            get { return State == AlarmState.Null ? string.Empty : State.ToString(); }
        }

        public DateTime? ActiveTime { get; set; }

        public DateTime? InActiveTime { get; set; }

        public DateTime? AcknowledgeTime { get; set; }

        public DateTime? NormalTime { get; set; }

        /// <summary>How many times the alarm went active on this event.</summary>
        public int Count { get; set; }

        public string TableName { get; set; }
    }
}
