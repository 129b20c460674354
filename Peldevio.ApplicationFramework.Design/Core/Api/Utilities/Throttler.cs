using System;

namespace Core.Api.Utilities
{
    /// <summary>Runs an action only if the last one it ran is at least the interval (ms) ago; calls in between are dropped.</summary>
    public class Throttler
    {
        private readonly TimeSpan m_Interval;
        private readonly Func<DateTime> m_Now;
        private DateTime? m_LastRun;

        public Throttler(int intervalMilliseconds)
            : this(intervalMilliseconds, () => DateTime.UtcNow)
        {
        }

        public Throttler(int intervalMilliseconds, Func<DateTime> now)
        {
            m_Interval = TimeSpan.FromMilliseconds(intervalMilliseconds);
            m_Now = now;
        }

        /// <summary>Runs the action unless throttled; true when it ran.</summary>
        public bool Execute(Action action)
        {
            DateTime now = m_Now();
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
