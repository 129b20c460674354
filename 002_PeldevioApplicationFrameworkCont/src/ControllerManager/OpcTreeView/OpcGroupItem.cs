/*
 * Models a browsable group node in the OPC tree whose children are fetched on demand through a
 * browse callback. A single shared dummy child stands in until the first browse, and IsSubBrowsed
 * tells a browsed group from an unbrowsed one. Selecting or expanding the group triggers that
 * browse, and selecting it cascades the same value to every child. The group listens to its real
 * children's PropertyChanged and keeps HasSelectedItems up to date. Because a nested group raises
 * HasSelectedItems too, the flag climbs through nested groups up to the tree view.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.OpcDA;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
    public class OpcGroupItem : OpcItem
    {
        /// <summary>
        /// One instance shared by all groups as the placeholder child; it is built as a non-item
        /// without children, so its SelectedItems is always empty.
        /// </summary>
        private static readonly OpcItem dummyOpcItem = new OpcItem("dummy", string.Empty, false, false, OpcClassicUtility.GetDefaultValueSinceTypesAreUnpredicatbleWhenBrowsing());
        private readonly BrowseOpcNodeDelegate browseCallback;
        private ObservableCollection<OpcItem> subItems;
        private bool hasSelectedItems;

        /// <summary>
        /// The handler is attached before the dummy is added, so that Add passes through
        /// RegisterItems, which skips the dummy.
        /// </summary>
        public OpcGroupItem(string displayName, string itemName, bool isItem, bool hasChildren, BrowseOpcNodeDelegate browseCallback)
            : base(displayName, itemName, isItem, hasChildren, OpcClassicUtility.GetDefaultValueSinceTypesAreUnpredicatbleWhenBrowsing())
        {
            SubItems = new ObservableCollection<OpcItem>();
            this.browseCallback = browseCallback;
            SubItems.CollectionChanged += this.OnSubItemsCollectionChanged;

            // add dummy item, to indicate to user we have to browse for children b4 showing him
            SubItems.Add(DummyOpcItem);
        }

        /// <summary>
        /// Handles Add, Remove, Replace and Reset alike: children that leave stop notifying this
        /// group and children that arrive start notifying it.
        /// </summary>
        private void OnSubItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UnregisterItems(e.OldItems);
            RegisterItems(e.NewItems);
        }

        private void UnregisterItems(IEnumerable items)
        {
            if (items == null)
                return;

            foreach (INotifyPropertyChanged item in items)
            {
                item.PropertyChanged -= this.Child_OnSelectionChanged;
            }
        }

        private void RegisterItems(IEnumerable items)
        {
            if (items == null)
                return;

            foreach (INotifyPropertyChanged item in items)
            {
                // The dummy is never watched, since its selection state must not count as a
                // selection inside this group.
                if (item != DummyOpcItem)
                    item.PropertyChanged += this.Child_OnSelectionChanged;
            }
        }

        /// <summary>
        /// Recomputes the flag from scratch rather than from the sender: it is true as soon as one
        /// child is selected or one child group reports selected descendants, and false only if
        /// none qualify.
        /// </summary>
        private void Child_OnSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "IsSelected" && e.PropertyName != "HasSelectedItems")
                return;

            foreach (var child in this.subItems)
            {
                if (child.IsSelected)
                {
                    this.HasSelectedItems = true;
                    return;
                }

                var groupItem = child as OpcGroupItem;
                if (groupItem != null && groupItem.HasSelectedItems)
                {
                    this.HasSelectedItems = true;
                    return;
                }
            }

            this.HasSelectedItems = false;
        }

        public bool HasSelectedItems
        {
            get { return this.hasSelectedItems; }
            private set
            {
                // Raising only on a real change keeps parent groups and the tree view from
                // re-scanning their children when nothing moved.
                if (value == this.hasSelectedItems)
                    return;

                this.hasSelectedItems = value;
                this.FirePropertyChanged("HasSelectedItems");
            }
        }

        public static OpcItem DummyOpcItem
        {
            get { return dummyOpcItem; }
        }

        public override bool IsSelected
        {
            get
            {
                return base.IsSelected;
            }
            set
            {
                // Setting the base first raises IsSelected to the parent before the children
                // change.
                base.IsSelected = value;

                // turn on spinning wheel
                using (new WaitCursor())
                {
                    // Browsing before the loop means the loop touches real children rather than
                    // the dummy. Child groups browse in turn when their own IsSelected is set, so
                    // selecting one group loads and selects its whole subtree.
                    if (!this.IsSubBrowsed())
                        this.BrowseSubItems();

                    foreach (var item in this.SubItems)
                        item.IsSelected = value;
                }
            }
        }

        public override bool IsExpanded
        {
            get
            {
                return base.IsExpanded;
            }
            set
            {
                if (base.IsExpanded == value)
                    return;

                base.IsExpanded = value;
                if (this.IsExpanded)
                {
                    if (!this.IsSubBrowsed())
                    {
                        using (new WaitCursor())
                            this.BrowseSubItems();
                    }
                }

                this.FirePropertyChanged("IsExpanded");
            }
        }

        private void BrowseSubItems()
        {
            if (!this.IsSubBrowsed())
            {
                // The dummy must go first, because the callback fills the same collection and
                // IsSubBrowsed reads only its first entry.
                this.subItems.Remove(DummyOpcItem);
                this.browseCallback(this.subItems, this.ItemName);
            }
        }

        private bool IsSubBrowsed()
        {
            // [dummy] gives false; [] gives true (the browse found nothing); [a, b] gives true.
            return this.subItems.Count == 0 || this.subItems[0] != DummyOpcItem;
        }

        public ObservableCollection<OpcItem> SubItems
        {
            get { return this.subItems; }
            set 
            { 
                this.subItems = value;
                this.FirePropertyChanged("SubItems");
            }
        }

        /// <summary>
        /// Adds this node when the base rule accepts it, then recurses into each child, so leaves
        /// selected at any depth are collected in tree order.
        /// </summary>
        public override IList<OpcItem> SelectedItems
        {
            get
            {
                List<OpcItem> items = new List<OpcItem>();
                items.AddRange(base.SelectedItems);

                foreach (var child in this.subItems)
                {
                    items.AddRange(child.SelectedItems);
                }

                return items;
            }
        }
    }
}
