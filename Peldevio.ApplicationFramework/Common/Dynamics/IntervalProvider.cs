using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Finds the interval that holds a value and makes new intervals, for an interval mapper.</summary>
    public class IntervalProvider<TInterval, TValue>
        where TInterval : Interval<TValue>, new()
    {
        /// <summary>The first of the intervals that holds the value, or null.</summary>
        public virtual TInterval Find(IEnumerable<TInterval> intervals, double value)
        {
            foreach (TInterval interval in intervals)
            {
                if (interval.Contains(value))
                    return interval;
            }
            return null;
        }

        public virtual TInterval Create(double start, double end, TValue value)
        {
            return new TInterval { Start = start, End = end, Value = value };
        }
    }
}
