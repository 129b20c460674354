using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>A bindable list kept in the order of the property named by SortPropertyName (when set); items
    /// without that property keep their order relative to each other.</summary>
    public class SortableBindingList<T> : BindingList<T>, ISortableBindingList
    {
        private string m_SortPropertyName;

        public string SortPropertyName
        {
            get { return m_SortPropertyName; }
            // Setting the name sorts at once. Items added later are not placed in order until
            // ApplySort runs again.
            set
            {
                m_SortPropertyName = value;
                ApplySort();
            }
        }

        public void ApplySort()
        {
            if (string.IsNullOrEmpty(m_SortPropertyName) || Count < 2)
                return;
            // A snapshot taken before clearing. OrderBy is stable, and items without the property
            // (null) come first.
            T[] sorted = this.OrderBy(SortValue).ToArray();
            bool raise = RaiseListChangedEvents;
            // Events are suppressed while the list is rebuilt, so bound views get one reset
            // instead of an event per removal and addition.
            RaiseListChangedEvents = false;
            try
            {
                ClearItems();
                foreach (T item in sorted)
                    Add(item);
            }
            finally
            {
                // Restored in finally, so a throwing Add doesn't leave events off.
                RaiseListChangedEvents = raise;
            }
            ResetBindings();
        }

        private object SortValue(T item)
        {
            // The property is looked up per item, so items of different types sort by a property
            // with the same name.
            PropertyDescriptor property = item == null ? null : TypeDescriptor.GetProperties(item)[m_SortPropertyName];
            return property == null ? null : property.GetValue(item);
        }
    }
}
