using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ICustomComparer
    {
        string PropertyName { get; set; }
        /// <summary>
        /// Both members are settable, so one comparer can be reused for other properties or
        /// directions.
        /// </summary>
        ListSortDirection SortDirection { get; set; }
    }
}
