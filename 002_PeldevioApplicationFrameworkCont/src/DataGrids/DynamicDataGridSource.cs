/*
 * Wraps a DynamicObservableCollection of T as a bindable source, exposing it through one
 * DynamicCollection property that raises PropertyChanged. Item changes go straight to the
 * collection. Column changes, made by adding or removing property descriptors, also reassign that
 * property to null and back so listeners are notified. UnwrappedItems turns the collection's
 * elements back into the underlying T objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public class DynamicDataGridSource<T> : INotifyPropertyChanged
        where T : class
    {
        private DynamicObservableCollection<T> dynamicCollection;

        public DynamicDataGridSource(IEnumerable<T> items = null, IEnumerable<PropertyDescriptor> propertyDescriptors = null,
            PropertyChangedListeningMode propertyChangedListeningMode = PropertyChangedListeningMode.None,
            IComparer<PropertyDescriptor> columnOrderComparer = null)
        {
            // All arguments, including null defaults, pass straight through to the collection's
            // constructor.
            this.DynamicCollection = new DynamicObservableCollection<T>(items, propertyDescriptors, propertyChangedListeningMode, columnOrderComparer);
        }

        public DynamicObservableCollection<T> DynamicCollection
        {
            get { return this.dynamicCollection; }
            set
            {
                this.dynamicCollection = value;
                // Raised on every assignment, even when the same instance is set again; the
                // descriptor methods below depend on this.
                this.NotifyPropertyChanged(() => this.DynamicCollection);
            }
        }

        public IList<T> UnwrappedItems
        {
            get
            {
                // Each element is cast through dynamic to DynamicProxy, so an element of another
                // type fails at runtime; the result is a new list, detached from the collection.
                IEnumerable<object> dynamicCollectionEnumerable = this.DynamicCollection;
                return dynamicCollectionEnumerable.Select(o => (T)((DynamicProxy)(dynamic)o).ProxiedObject).ToList();
            }
        }

        #region Methods

        public void Add(T item)
        {
            this.DynamicCollection.Add(item);
        }

        public void AddRange(IEnumerable<T> items)
        {
            this.DynamicCollection.AddRange(items);
        }

        public void Remove(T item)
        {
            // Removes the element by its proxied object rather than the proxy itself.
            this.DynamicCollection.RemoveProxiedItem(item);
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            this.DynamicCollection.RemoveRange(items);
        }

        public void AddPropertyDescriptor(PropertyDescriptor pd)
        {
            // Wrapping the single descriptor in a one-item list keeps one code path for single and
            // range updates.
            this.AddPropertyDescriptorRange(new List<PropertyDescriptor> { pd });
        }

        public void AddPropertyDescriptorRange(IEnumerable<PropertyDescriptor> pds)
        {
            this.DynamicCollection.AddPropertyDescriptorRange(pds);
            var dpc = this.DynamicCollection;
            // Setting null and then the same instance raises two notifications, so a listener that
            // ignores an unchanged reference still sees a change.
            this.DynamicCollection = null;
            this.DynamicCollection = dpc;
        }

        public void RemovePropertyDescriptor(PropertyDescriptor pd)
        {
            this.RemovePropertyDescriptorRange(new List<PropertyDescriptor> { pd });
        }

        public void RemovePropertyDescriptorRange(IEnumerable<PropertyDescriptor> pds)
        {
            this.DynamicCollection.RemovePropertyDescriptorRange(pds);
            var dpc = this.DynamicCollection;
            this.DynamicCollection = null;
            this.DynamicCollection = dpc;
        }

        public IEnumerable<PropertyDescriptor> GetPropertyDescriptors()
        {
            return this.DynamicCollection.GetPropertyDescriptors();
        }
        #endregion

    #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged<TNotify>(Expression<Func<TNotify>> expression)
        {
            // The event carries the Name of the property info that StrongTypingHelper takes from
            // the lambda.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(StrongTypingHelper.GetPropertyInfo(expression).Name));
        }
        #endregion
    }
}
