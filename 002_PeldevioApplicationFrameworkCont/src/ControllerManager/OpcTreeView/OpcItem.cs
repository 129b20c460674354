/*
 * Holds the state of one node in the OPC browse tree: its item name, display name, data type,
 * whether it is a readable item, whether it has children, and its selection and expansion flags.
 * Each setter raises a change notification, and the setters do not compare the old and new values
 * first. IsSelected, IsExpanded and SelectedItems are virtual, and the group node overrides them
 * to add lazy browsing and recursion. IOpcItem exposes Type, and it exposes ItemName under the
 * name Name.
 */
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
    public class OpcItem : Common.NotifyPropertyChangedCF, IOpcItem
    {
        private string displayName;
        private string itemName;
        private bool isItem;
        private bool hasChildren;
        private bool isSelected;
        private bool isExpanded;
        private ApplicationFramework.Interop.DataSource.BEDATATYPE type;

        /// <summary>
        /// Assigning through the properties means a change notification is raised for each value
        /// during construction.
        /// </summary>
        public OpcItem(string displayName, string itemName, bool isItem, bool hasChildren, ApplicationFramework.Interop.DataSource.BEDATATYPE type)
        {
            this.IsItem = isItem;
            this.Type = type;
            this.HasChildren = hasChildren;
            this.ItemName = itemName;
            this.DisplayName = displayName;
        }

        public string ItemName
        {
            get { return this.itemName; }
            set 
            { 
                this.itemName = value;
                this.FirePropertyChanged("ItemName");
            }
        }

        public string DisplayName
        {
            get { return this.displayName; }
            set
            {
                this.displayName = value;
                this.FirePropertyChanged("DisplayName");
            }
        }

        public bool IsItem
        {
            get { return this.isItem; }
            set
            {
                this.isItem = value;
                this.FirePropertyChanged("IsItem");
            }
        }

        public bool HasChildren
        {
            get { return this.hasChildren; }
            set
            {
                this.hasChildren = value;
                this.FirePropertyChanged("HasChildren");
            }
        }

        public virtual bool IsSelected
        {
            get { return isSelected; }
            set 
            { 
                this.isSelected = value;
                this.FirePropertyChanged("IsSelected");
            }
        }

        public virtual bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                this.isExpanded = value;
                this.FirePropertyChanged("IsExpanded");
            }
        }

        public ApplicationFramework.Interop.DataSource.BEDATATYPE Type
        {
            get { return this.type; }
            set 
            { 
                this.type = value;
                this.FirePropertyChanged("Type");
            }
        }

        /// <summary>
        /// A node counts as selected output only if it is selected, is an item, and has no
        /// children, so a selected branch never lists itself.
        /// </summary>
        public virtual IList<OpcItem> SelectedItems
        {
            get
            {
                // can be overridden and should be for group items
                IList<OpcItem> items = new List<OpcItem>();

                if (this.IsSelected && this.IsItem && !this.HasChildren)
                    items.Add(this);

                return items;
            }
        }

        #region IOpcItem Members

        ApplicationFramework.Interop.DataSource.BEDATATYPE IOpcItem.Type
        {
            get { return this.Type; }
        }

        /// <summary>
        /// Explicit implementation: callers see ItemName under this name only through the IOpcItem
        /// interface.
        /// </summary>
        string IOpcItem.Name
        {
            get { return this.ItemName; }
        }

        #endregion
    }
}
