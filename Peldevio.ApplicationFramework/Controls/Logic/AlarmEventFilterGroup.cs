using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Alarm;

namespace Peldevio.ApplicationFramework.Controls.Logic
{
    /// <summary>Which events of the alarm group Name an alarm viewer shows, by state.</summary>
    public class AlarmEventFilterGroup
    {
        public string Name { get; set; }

        public bool Enabled { get; set; }

        public bool ShowActiveAlarms { get; set; }

        public bool ShowInactiveAlarms { get; set; }

        public bool ShowAcknowlegedAlarms { get; set; }

        public bool ShowNormalAlarms { get; set; }

        public bool Accepts(AlarmEvent alarmEvent)
        {
            // A disabled group accepts nothing; the group name is compared exactly, case included.
            if (!Enabled || alarmEvent.AlarmGroupName != Name)
                return false;
            switch (alarmEvent.State)
            {
                case AlarmState.Active:
                    return ShowActiveAlarms;
                case AlarmState.Inactive:
                    return ShowInactiveAlarms;
                case AlarmState.Acknowledged:
                    return ShowAcknowlegedAlarms;
                case AlarmState.Normal:
                    return ShowNormalAlarms;
                // A state not listed is never shown.
                default:
                    return false;
            }
        }
    }
}
