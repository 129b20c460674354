namespace Peldevio.ApplicationFramework.Generated
{
    using System;

    /// <summary>
    /// Drives the alarm bell on Background: Alarm_Active is 1 while the alarm server has alarms that are not back to
    /// normal, and Alarm_ImageToggle flips every half second while some of them wait for acknowledgement (the bell
    /// blinks), 0 otherwise. Created once by AlarmServer's static constructor; it works on the thread that creates it.
    /// </summary>
    public class AlarmIndicator
    {
        private readonly System.Windows.Forms.Timer m_Timer;

        public AlarmIndicator()
        {
            this.m_Timer = new System.Windows.Forms.Timer();
            this.m_Timer.Interval = 500;
            this.m_Timer.Tick += this.Timer_Tick;
            this.m_Timer.Enabled = true;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            AlarmServer alarmServer = Globals.AlarmServer;
            Tags tags = Globals.Tags;
            if (alarmServer == null || tags == null)
                return;
            bool active = alarmServer.HasAlarms;
            if (tags.Alarm_Active.Value.ToBoolean() != active)
                tags.Alarm_Active.Value = active;
            int image = active && alarmServer.HasUnacknowledgedAlarms && tags.Alarm_ImageToggle.Value == 0 ? 1 : 0;
            if (tags.Alarm_ImageToggle.Value != image)
                tags.Alarm_ImageToggle.Value = image;
        }
    }
}
