using System;

namespace Core.Api.Utilities
{
    /// <summary>Runs an action only if the last one it ran is at least the interval (ms) ago; calls in between are dropped.</summary>
    public class Throttler
    {
        private readonly TimeSpan m_Interval;
        private DateTime? m_LastRun;

        public Throttler(int intervalMilliseconds)
        {
            m_Interval = TimeSpan.FromMilliseconds(intervalMilliseconds);
        }

        /// <summary>Runs the action unless throttled; true when it ran.</summary>
        public bool Execute(Action action)
        {
            DateTime now = DateTime.UtcNow;
            lock (this)
            {
                if (m_LastRun.HasValue && now - m_LastRun.Value < m_Interval)
                    return false;
                m_LastRun = now;
            }
            action();
            return true;
        }
    }
}
