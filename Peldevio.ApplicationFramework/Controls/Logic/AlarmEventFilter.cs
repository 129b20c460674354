using System.Collections.Generic;
using Peldevio.ApplicationFramework.Tools.Alarm;

namespace Peldevio.ApplicationFramework.Controls.Logic
{
    /// <summary>Which alarm events an alarm viewer shows: those some group accepts, at most MaximumAlarmRows of them.</summary>
    public class AlarmEventFilter
    {
        private readonly List<AlarmEventFilterGroup> m_Groups = new List<AlarmEventFilterGroup>();

        public AlarmEventFilter()
        {
            MaximumAlarmRows = 100;
        }

        public List<AlarmEventFilterGroup> Groups
        {
            get { return m_Groups; }
        }

        /// <summary>The group of that name, or null.</summary>
        public AlarmEventFilterGroup this[string name]
        {
            get { return m_Groups.Find(group => group.Name == name); }
        }

        public int MaximumAlarmRows { get; set; }

        /// <summary>The events shown, in the order given (newest first).</summary>
        public List<AlarmEvent> Apply(IEnumerable<AlarmEvent> events)
        {
            List<AlarmEvent> shown = new List<AlarmEvent>();
            foreach (AlarmEvent alarmEvent in events)
            {
                if (shown.Count >= MaximumAlarmRows)
                    break;
                if (m_Groups.Exists(group => group.Accepts(alarmEvent)))
                    shown.Add(alarmEvent);
            }
            return shown;
        }
    }
}
