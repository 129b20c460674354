using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Maps a value to the Value of the first of its <see cref="Intervals"/> that holds it, or to
    /// <see cref="DefaultValue"/> when none does.
    /// </summary>
    public class IntervalMapper<TValue, TInterval, TIntervalList>
        where TInterval : IntervalBaseCF<TValue>
        where TIntervalList : List<TInterval>, new()
    {
        private readonly TIntervalList m_Intervals = new TIntervalList();

        public TValue DefaultValue { get; set; }

        public TIntervalList Intervals
        {
            get { return m_Intervals; }
        }

        public TValue Map(double value)
        {
            TInterval interval = Find(value);
            return interval != null ? interval.Value : DefaultValue;
        }

        public TInterval Find(double value)
        {
            return m_Intervals.Find(i => i.Contains(value));
        }
    }
}
