using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>An interval mapper that finds and makes its intervals with the plain <see cref="IntervalProvider{TInterval,TValue}"/>.</summary>
    public class IntervalMapper<TValue, TInterval, TIntervalList> : IntervalMapperBase<TValue, TInterval, TIntervalList, IntervalProvider<TInterval, TValue>>
        where TInterval : Interval<TValue>, new()
        where TIntervalList : List<TInterval>, new()
    {
    }
}
