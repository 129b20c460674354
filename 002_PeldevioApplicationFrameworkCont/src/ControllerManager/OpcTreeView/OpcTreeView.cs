/*
 * Presents a tree of OPC nodes from its own OpcItems collection and reports whether anything in it
 * is selected. The OpcItems change callback moves the subscriptions when the collection is
 * replaced. The collection's CollectionChanged handler moves them when top-level items are added
 * or removed. Each top-level item's PropertyChanged feeds the HasSelectedItems recomputation, and
 * child groups pass their own HasSelectedItems up to this point. SelectedItems gathers selected
 * leaves through each item's SelectedItems when MultiSelect is on; otherwise it wraps the
 * TreeView's SelectedValue. Dispose detaches this control from the current collection and items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interop.DataSource;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
    public class OpcTreeView : TreeView, IDisposable
    {
        /// <summary>
        /// With Inherits set, a value set on an ancestor element flows down to this control unless
        /// it is set locally.
        /// </summary>
        public static readonly DependencyProperty MultiSelectProperty = DependencyProperty.Register("MultiSelect", typeof (bool), typeof (OpcTreeView), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
        public static readonly DependencyProperty OpcItemsProperty;
        public static readonly DependencyPropertyKey HasSelectedItemsPropertyKey;

        static OpcTreeView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(OpcTreeView), new FrameworkPropertyMetadata(typeof(OpcTreeView)));

            HasSelectedItemsPropertyKey = DependencyProperty.RegisterReadOnly("HasSelectedItems", typeof (bool), typeof (OpcTreeView), new FrameworkPropertyMetadata(false));
            // The change callback is what wires subscriptions, so it also runs for the collection
            // the constructor assigns.
            OpcItemsProperty = DependencyProperty.Register("OpcItems", typeof (ObservableCollection<OpcItem>), typeof (OpcTreeView), new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.Inherits, OnOpcItemsChangedOnContainter));
        }

        public OpcTreeView()
        {
            OpcItems = new ObservableCollection<OpcItem>();
            // Binding ItemsSource to OpcItems on this control means that a replaced collection is
            // shown without being set by hand.
            BindingOperations.SetBinding(this, ItemsSourceProperty, new Binding("OpcItems") { Source = this });
        }

        public ObservableCollection<OpcItem> OpcItems
        {
            get { return (ObservableCollection<OpcItem>)GetValue(OpcItemsProperty); }
            set { SetValue(OpcItemsProperty, value); }
        }

        public bool MultiSelect
        {
            get { return (bool) GetValue(MultiSelectProperty); }
            set { SetValue(MultiSelectProperty, value); }
        }

        public bool HasSelectedItems
        {
            get { return (bool) GetValue(HasSelectedItemsPropertyKey.DependencyProperty); }
            private set { SetValue(HasSelectedItemsPropertyKey, value); }
        }

        public IEnumerable<OpcItem> SelectedItems
        {
            get
            {
                if (this.MultiSelect)
                    return this.GetSelectedItems();
                
                // The single-select result always has exactly one element, which is null when
                // SelectedValue is null or is not an OpcItem.
                return new [] { SelectedValue as OpcItem };
            }
        }

        /// <summary>
        /// Reads only top-level items: deeper selections arrive through a group's HasSelectedItems,
        /// which that group raises when its own subtree changes.
        /// </summary>
        private void Child_OnSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "IsSelected" && e.PropertyName != "HasSelectedItems")
                return;

            foreach (var child in this.OpcItems)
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

        private IList<OpcItem> GetSelectedItems()
        {
            List<OpcItem> selectedItems = new List<OpcItem>();
            foreach (var child in this.OpcItems)
            {
                selectedItems.AddRange(child.SelectedItems);
            }

            return selectedItems;
        }

        public void SelectAll()
        {
            foreach (var section in OpcItems)
            {
                section.IsSelected = true;
            }
        }

        private static void OnOpcItemsChangedOnContainter(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Each value is passed twice because the overloads differ: the ObservableCollection
            // overload handles the collection's CollectionChanged event, and the IEnumerable
            // overload handles each item's PropertyChanged.
            var treeView = (OpcTreeView) d;
            treeView.UnregisterItems(e.OldValue as ObservableCollection<OpcItem>);
            treeView.UnregisterItems(e.OldValue as IEnumerable);
            treeView.RegisterItems(e.NewValue as ObservableCollection<OpcItem>);
            treeView.RegisterItems(e.NewValue as IEnumerable);
        }

        private void RegisterItems(ObservableCollection<OpcItem> items)
        {
            if (items == null)
                return;

            items.CollectionChanged += this.OnOpcItemsChanged;
        }

        private void UnregisterItems(ObservableCollection<OpcItem> items)
        {
            if (items == null)
                return;

            items.CollectionChanged -= this.OnOpcItemsChanged;
        }

        /// <summary>
        /// Keeps per-item subscriptions in step with additions and removals from the current
        /// collection.
        /// </summary>
        private void OnOpcItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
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
                item.PropertyChanged += this.Child_OnSelectionChanged;
            }
        }

        /// <summary>
        /// Calls both overloads so that the collection handler and all item handlers are removed.
        /// </summary>
        public virtual void Dispose()
        {
            UnregisterItems(OpcItems);
            UnregisterItems((IEnumerable)OpcItems);
        }

        void IDisposable.Dispose()
        {
            this.Dispose();
        }
    }
}
