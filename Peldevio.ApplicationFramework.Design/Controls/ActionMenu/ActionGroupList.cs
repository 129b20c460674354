using System.Collections;
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>The groups of an action menu, kept in the order of the property named by SortPropertyName (when set).</summary>
    public class ActionGroupList : BindingList<IActionGroup>, ISortableBindingList
    {
        private string m_SortPropertyName;

        public string SortPropertyName
        {
            get { return m_SortPropertyName; }
            set
            {
                m_SortPropertyName = value;
                ApplySort();
            }
        }

        /// <summary>Orders the groups by the sort property (groups without it keep their place relative to each other).</summary>
        public void ApplySort()
        {
            if (string.IsNullOrEmpty(m_SortPropertyName) || Count < 2)
                return;
            IActionGroup[] sorted = this.OrderBy(group => TypeDescriptor.GetProperties(group)[m_SortPropertyName]?.GetValue(group), System.Collections.Generic.Comparer<object>.Create((x, y) => Comparer.Default.Compare(x, y))).ToArray();
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                ClearItems();
                foreach (IActionGroup group in sorted)
                    Add(group);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            ResetBindings();
        }
    }
}
