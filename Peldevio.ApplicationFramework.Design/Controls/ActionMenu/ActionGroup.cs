using System;
using System.ComponentModel;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu
{
    /// <summary>A group of an action menu; an item added to its entries belongs to it.</summary>
    public class ActionGroup : DependencyObject, IActionGroup, ICloneable
    {
        public static readonly DependencyProperty DisplayNameProperty =
            DependencyProperty.Register("DisplayName", typeof(string), typeof(ActionGroup));

        public static readonly DependencyProperty SymbolNameProperty =
            DependencyProperty.Register("SymbolName", typeof(string), typeof(ActionGroup));

        /// <summary>
        /// BindingList reports additions and resets through ListChanged, which sets each entry's
        /// group.
        /// </summary>
        private readonly BindingList<IActionItem> m_Items = new BindingList<IActionItem>();

        public ActionGroup()
        {
            // The handler is attached before any entry can be added, so entries added by Clone
            // also get their group.
            m_Items.ListChanged += OnItemsChanged;
        }

        [Localizable(true)]
        public string DisplayName
        {
            get { return (string)GetValue(DisplayNameProperty); }
            set { SetValue(DisplayNameProperty, value); }
        }

        public string SymbolName
        {
            get { return (string)GetValue(SymbolNameProperty); }
            set { SetValue(SymbolNameProperty, value); }
        }

        public BindingList<IActionItem> Items
        {
            get { return m_Items; }
        }

        /// <summary>A copy with the same caption and symbol and copies of its entries.</summary>
        public object Clone()
        {
            ActionGroup clone = new ActionGroup { DisplayName = DisplayName, SymbolName = SymbolName };
            foreach (IActionItem item in m_Items)
                clone.Items.Add((IActionItem)((ICloneable)item).Clone());
            return clone;
        }

        private void OnItemsChanged(object sender, ListChangedEventArgs e)
        {
            // Only additions and resets bring in entries that need a group.
            if (e.ListChangedType != ListChangedType.ItemAdded && e.ListChangedType != ListChangedType.Reset)
                return;
            // All entries are set, because a reset gives no index. Setting an entry that already
            // belongs here changes nothing.
            foreach (IActionItem item in m_Items)
            {
                // Entries of other IActionItem types get no group.
                ActionItem actionItem = item as ActionItem;
                if (actionItem != null)
                    actionItem.Group = this;
            }
        }
    }
}
