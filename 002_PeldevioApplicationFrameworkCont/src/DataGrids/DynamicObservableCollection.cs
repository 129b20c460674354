/*
 * Keeps a bindable list in which every element is a DynamicProxy wrapping an object of type T, and
 * publishes a column set that can differ from T's own properties. Raw T values that are added or
 * assigned are wrapped on the way in, and proxies that are passed in are stored as they are. Grid
 * binding reads columns through GetItemProperties, which draws on the same descriptor store that
 * each proxy is built with. Bulk operations such as AddRange, RemoveRange and Sort rebuild the
 * list and raise Reset events, with change notifications muted while the items are re-added.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public class DynamicObservableCollection<T> : ObservableCollection<object>, ITypedList, IDynamicObservableCollection where T : class
    {
        private readonly PropertyChangedListeningMode propertyChangedListeningMode;
        private readonly IComparer<PropertyDescriptor> columnOrderComparer;
        /// <summary>
        /// Holds the column descriptors; the same instance is handed to every proxy that
        /// CreateProxy builds, and the Add/Remove descriptor methods change it in place.
        /// </summary>
        private DynamicProxyDescriptors propertyDescriptorsDictionaryObj;
        /// <summary>
        /// While true, the OnCollectionChanged override drops events; Count and indexer
        /// property-change events from the base class still fire.
        /// </summary>
        private bool suppressNotification = false;
        public DynamicObservableCollection(IEnumerable<T> items = null, IEnumerable<PropertyDescriptor> propertyDescriptors = null, PropertyChangedListeningMode propertyChangedListeningMode = PropertyChangedListeningMode.None, System.Collections.Generic.IComparer<PropertyDescriptor> columnOrderComparer = null)
            : base()
        {
            this.propertyChangedListeningMode = propertyChangedListeningMode;
            InitPropertyDescriptors(propertyDescriptors);
            this.columnOrderComparer = columnOrderComparer;
            if (items != null)
            {
                // IEnumerable<T> converts to IEnumerable<object> because T is a class, so each
                // item passes through InsertItem and is wrapped.
                AddRange(items);
            }
        }

        private void InitPropertyDescriptors(IEnumerable<PropertyDescriptor> propertyDescriptors)
        {
            var descriptors = propertyDescriptors == null
                ? new List<PropertyDescriptor>()
                : propertyDescriptors.ToList();

            // An empty or null descriptor list falls back to every public property that
            // TypeDescriptor reports for T.
            if (!descriptors.Any())
            {
                var objects = System.ComponentModel.TypeDescriptor.GetProperties(typeof(T));
                for (int i = 0; i < objects.Count; i++)
                {
                    descriptors.Add(objects[i]);
                }
            }
            this.propertyDescriptorsDictionaryObj = new DynamicProxyDescriptors(descriptors);
        }


        public void AddPropertyDescriptorRange(IEnumerable<PropertyDescriptor> pds)
        {
            foreach (var pd in pds)
            {
                propertyDescriptorsDictionaryObj.AddPropertyDescriptor(pd);
            }
        }

        public void RemovePropertyDescriptorRange(IEnumerable<PropertyDescriptor> pds)
        {
            foreach (var pd in pds)
            {
                propertyDescriptorsDictionaryObj.RemovePropertyDescriptor(pd);
            }
        }

        public IEnumerable<PropertyDescriptor> GetPropertyDescriptors()
        {
            return this.propertyDescriptorsDictionaryObj.PropertyDescriptorsDictionary.Values;
        }

        public DynamicProxy CreateProxy(T item)
        {
            return new DynamicProxy(this.propertyDescriptorsDictionaryObj, item, this.propertyChangedListeningMode);
        }

        protected override void InsertItem(int index, object item)
        {
            // Any non-proxy is cast to T, so an element of another type throws
            // InvalidCastException here; the same holds in SetItem.
            if ((item as DynamicProxy) == null)
            {
                base.InsertItem(index, CreateProxy((T)item));
            }
            else
            {
                base.InsertItem(index, (DynamicProxy)item);
            }
        }

        protected override void SetItem(int index, object item)
        {
            if ((item as DynamicProxy) == null)
            {
                base.SetItem(index, CreateProxy((T)item));
            }
            else
            {
                base.SetItem(index, (DynamicProxy)item);
            }
        }

        public void RemoveProxiedItem(T item)
        {
            // Matches by == on the wrapped object. SingleOrDefault throws if two proxies wrap the
            // same item; if none matches, null goes to Remove, which finds nothing because every
            // stored element is a proxy.
            var itemToRemove = Items.SingleOrDefault(i => ((DynamicProxy)i).ProxiedObject == item);
            Remove(itemToRemove);
        }

        #region ITypedList

        /// <summary>
        /// listAccessors is ignored. Select gives a plain sequence so that OrderBy can replace it;
        /// the stable ordering keeps dictionary order for columns the comparer ranks equal.
        /// </summary>
        public System.ComponentModel.PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var descriptors = this.propertyDescriptorsDictionaryObj.PropertyDescriptorsDictionary.Values.Select(a => a);

            if (this.columnOrderComparer != null)
            {
                descriptors = descriptors.OrderBy(a => a, this.columnOrderComparer);
            }

            return new System.ComponentModel.PropertyDescriptorCollection(descriptors.ToArray());
        }

        #endregion ITypedList
        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            // Always throws, so callers must not rely on a list name.
            throw new NotSupportedException();
        }

        public void Sort(PropertyDescriptor propertyDescriptor, ListSortDirection direction)
        {
            // A one-element array binds to the params overload below.
            Sort(new[] { new Tuple<PropertyDescriptor, ListSortDirection>(propertyDescriptor, direction) });
        }

        public void Sort(params Tuple<PropertyDescriptor, ListSortDirection>[] descriptorDirectionTuples)
        {
            // ToList makes the argument a List, so the call binds to the IEnumerable overload
            // instead of recursing into this one.
            Sort(descriptorDirectionTuples.ToList());
        }

        public void Sort(IEnumerable<Tuple<PropertyDescriptor, ListSortDirection>> descriptorDirectionTuples)
        {
            // The query is lazy and reads this.Items, so it is only evaluated in
            // ProcessSortedInnerCollection.
            var innerCollection = this.Items.Select(a => (DynamicProxy)a);

            foreach (var tuple in descriptorDirectionTuples)
            {
                var pd = tuple.Item1;
                var isDynamicPropertyDescriptor = pd is IDynamicPropertyDescriptor;
                var dPd = isDynamicPropertyDescriptor ? (IDynamicPropertyDescriptor)pd : null;
                // The first key uses OrderBy and later keys use ThenBy, because the sequence is
                // only IOrderedEnumerable once a key has been applied. For example, [(Name,
                // Ascending), (Age, Descending)] becomes OrderBy(Name).ThenByDescending(Age).
                // IDynamicPropertyDescriptor columns sort by GetValueForSort and other columns by
                // GetValue on the wrapped object. With no tuples the order stays the same, but the
                // list is still rebuilt.
                innerCollection = tuple.Item2 == ListSortDirection.Ascending
                    ? ((innerCollection is System.Linq.IOrderedEnumerable<DynamicProxy>) ?
                        isDynamicPropertyDescriptor
                            ? ((IOrderedEnumerable<DynamicProxy>)innerCollection).ThenBy((a) => dPd.GetValueForSort(a.ProxiedObject))
                            : ((IOrderedEnumerable<DynamicProxy>)innerCollection).ThenBy((a) => pd.GetValue(a.ProxiedObject))
                        : isDynamicPropertyDescriptor
                            ? innerCollection.OrderBy((a) => dPd.GetValueForSort(a.ProxiedObject))
                            : innerCollection.OrderBy((a) => pd.GetValue(a.ProxiedObject)))
                    :
                        innerCollection is System.Linq.IOrderedEnumerable<DynamicProxy>
                            ? isDynamicPropertyDescriptor
                                ? ((IOrderedEnumerable<DynamicProxy>)innerCollection).ThenByDescending((a) => dPd.GetValueForSort(a.ProxiedObject))
                                : ((IOrderedEnumerable<DynamicProxy>)innerCollection).ThenByDescending((a) => pd.GetValue(a.ProxiedObject))
                            : isDynamicPropertyDescriptor
                                ? innerCollection.OrderByDescending((a) => dPd.GetValueForSort(a.ProxiedObject))
                                : innerCollection.OrderByDescending((a) => pd.GetValue(a.ProxiedObject));
            }

            ProcessSortedInnerCollection(innerCollection);
        }

        private void ProcessSortedInnerCollection(IEnumerable<DynamicProxy> innerCollection)
        {
            // Materializing before Clear is required; clearing first would leave the lazy query
            // reading an empty Items list.
            var list = innerCollection.ToList();
            Clear();
            // The existing proxies are re-added as they are, so the proxy instances survive the
            // sort.
            AddRange(list);
        }

        #region AddRange

        public void AddRange(IEnumerable<object> items)
        {
            // Suppression starts here, so the Add calls below raise no CollectionChanged events.
            DisableCollectionChanged();

            foreach (var item in items)
            {
                this.Add(item);
            }
            EnableCollectionChanged();

            // A single Reset reports the whole batch. Suppression is already off at this point, so
            // calling the base method only skips the override's check.
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }


        #endregion AddRange

        #region RemoveRange

        public void RemoveRange(IEnumerable<object> items)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }

            // Items are matched against the wrapped objects and not the proxies, so callers pass T
            // instances; the HashSet uses their Equals and GetHashCode, and duplicates collapse.
            var itemsList = items.ToList();

            if (itemsList.Count == 0)
            {
                // An empty request returns before Clear, so no events are raised.
                return;
            }

            var existingItems = this.Items.ToList();

            var hashValues = new HashSet<object>();
            foreach (var item in itemsList)
            {
                hashValues.Add(item);
            }

            this.Clear();

            var itemsToAdd = new List<object>();
            // Example: with proxies for A, B and C, RemoveRange([B]) keeps the proxies for A and C
            // in their order and re-adds them through AddRange.
            itemsToAdd.AddRange(existingItems.Where(a => !hashValues.Contains(((DynamicProxy)a).ProxiedObject)));

            AddRange(itemsToAdd);
        }

        #endregion RemoveRange

        #region Suppress/Enable NotificationChanged

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            if (suppressNotification)
            {
                return;
            }

            base.OnCollectionChanged(args);
        }

        private void EnableCollectionChanged()
        {
            if (!suppressNotification)
            {
                return;
            }

            // Only lowers the flag; AddRange raises the Reset that follows.
            suppressNotification = false;
        }

        /// <summary>
        /// Not reentrant: if suppression is already on, it returns without doing anything.
        /// Otherwise listeners get the Reset from Clear, then a second Reset once the items are back,
        /// while the re-adds between those two stay silent.
        /// </summary>
        private void DisableCollectionChanged()
        {
            if (suppressNotification)
            {
                return;
            }

            // The snapshot is taken before Clear, because Clear empties Items.
            var savedItems = this.Items.ToList();
            this.Clear();
            suppressNotification = true;
            foreach (var item in savedItems)
            {
                this.Add(item);
            }

            // Calls the base method directly because the override would drop this event while
            // suppression is on.
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        #endregion Suppress/Enable NotificationChanged
    }
}
