using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Peldevio.ApplicationFramework.Common.Collections
{
    /// <summary>An observable collection that can put its items in order in place (stable, by a key).</summary>
    public class SortableObservableCollection<T> : ObservableCollection<T>
    {
        public void Sort<TKey>(Func<T, TKey> keySelector)
        {
            Sort(keySelector, Comparer<TKey>.Default);
        }

        public void Sort<TKey>(Func<T, TKey> keySelector, IComparer<TKey> comparer)
        {
            List<T> sorted = this.OrderBy(keySelector, comparer).ToList();
            // Moves only the items that are out of place, so views keep their selection.
            for (int i = 0; i < sorted.Count; i++)
            {
                int current = IndexOf(sorted[i], i);
                if (current != i)
                    Move(current, i);
            }
        }

        private int IndexOf(T item, int start)
        {
            EqualityComparer<T> equality = EqualityComparer<T>.Default;
            for (int i = start; i < Count; i++)
            {
                if (equality.Equals(this[i], item))
                    return i;
            }
            return -1;
        }
    }
}
