using System.Collections.Generic;

namespace System.Linq
{
    public static class FilterExtensions
    {
        /// <summary>The items that every one of the filters accepts.</summary>
        public static IEnumerable<T> WhereAll<T>(this IEnumerable<T> items, IEnumerable<Func<T, bool>> filters)
        {
            List<Func<T, bool>> all = filters.ToList();
            return items.Where(item => all.All(filter => filter(item)));
        }
    }
}
