using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Maps a value to the Value of the first of its <see cref="Intervals"/> that holds it, or to
    /// <see cref="DefaultValue"/> when none does.
    /// </summary>
    public class IntervalMapperBase<TValue, TInterval, TIntervalList, TIntervalProvider>
        where TInterval : Interval<TValue>, new()
        where TIntervalList : List<TInterval>, new()
        where TIntervalProvider : IntervalProvider<TInterval, TValue>, new()
    {
        private readonly TIntervalProvider m_IntervalProvider = new TIntervalProvider();
        /// <summary>
        /// Replaceable through Intervals. Find iterates this list, so it must not be null.
        /// </summary>
        private TIntervalList m_Intervals = new TIntervalList();

        public TValue DefaultValue { get; set; }

        public TIntervalList Intervals
        {
            get { return m_Intervals; }
            set { m_Intervals = value; }
        }

        public TValue Map(double value)
        {
            TInterval interval = Find(value);
            // A null Value on a matching interval is returned as null, not replaced by
            // DefaultValue.
            return interval != null ? interval.Value : DefaultValue;
        }

        public TInterval Find(double value)
        {
            return m_IntervalProvider.Find(m_Intervals, value);
        }

        public void AddInterval(double start, double end, TValue value)
        {
            // The new interval is appended after the existing ones, so an earlier overlapping
            // interval still wins.
            m_Intervals.Add(m_IntervalProvider.Create(start, end, value));
        }

        public void ClearIntervals()
        {
            m_Intervals.Clear();
        }
    }
}
