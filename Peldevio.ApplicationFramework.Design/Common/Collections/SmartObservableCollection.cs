using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.Collections
{
    /// <summary>An observable collection that takes many items at once with one Reset notification.</summary>
    public class SmartObservableCollection<T> : ObservableCollection<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            // Adding to Items directly skips the notification for each item.
            foreach (T item in items)
                Items.Add(item);
            // Count and Item[] are the property names ObservableCollection raises itself, so
            // bindings to them update.
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // Reset instead of Add: one notification for any number of items, so listeners re-read
            // the whole list. It is raised even when no items were given.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
