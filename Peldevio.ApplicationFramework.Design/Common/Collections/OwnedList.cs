using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces.Events;

namespace Peldevio.ApplicationFramework.Common.Collections
{
    /// <summary>
    /// A bindable list of the items an owner component holds. An item that is a component joins the
    /// owner's container when added (so the designer names and serializes it) and leaves it when removed;
    /// ItemRemoving tells of each item before it goes.
    /// </summary>
    public class OwnedList<T> : BindingList<T> where T : class
    {
        private readonly IComponent m_Owner;

        public OwnedList(IComponent owner)
        {
            // May be null; then items never join or leave any container.
            m_Owner = owner;
        }

        public event EventHandler<ObjectEventArgs<T>> ItemRemoving;

        protected override void InsertItem(int index, T item)
        {
            IContainer container = OwnerContainer;
            IComponent component = item as IComponent;
            // Only a component with no site joins. One already sited, in this container or
            // another, is left where it is.
            if (container != null && component != null && component.Site == null)
            {
                // A designer item with a name keeps that name; anything else is added without a
                // name, for the container to handle.
                string name = component is Designer.DesignerItemBase ? ((Designer.DesignerItemBase)component).Name : null;
                if (string.IsNullOrEmpty(name))
                    container.Add(component);
                else
                    container.Add(component, name);
            }
            // The item joins the container before it enters the list, so ListChanged handlers
            // already see it sited.
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            // ItemRemoving handlers run while the item is still in the list and still sited.
            OnItemRemoving(item);
            base.RemoveItem(index);
            // The item leaves the container only after the list no longer holds it.
            Leave(item);
        }

        protected override void ClearItems()
        {
            // The items are copied first, because base.ClearItems empties the list before they
            // leave the container.
            T[] items = new T[Count];
            CopyTo(items, 0);
            foreach (T item in items)
                OnItemRemoving(item);
            base.ClearItems();
            foreach (T item in items)
                Leave(item);
        }

        protected virtual void OnItemRemoving(T item)
        {
            EventHandler<ObjectEventArgs<T>> handler = ItemRemoving;
            if (handler != null)
                handler(this, new ObjectEventArgs<T>(item));
        }

        private IContainer OwnerContainer
        {
            // Read on each use, so it follows the owner being sited or unsited. While the owner
            // has no site, items neither join nor leave a container.
            get { return m_Owner != null && m_Owner.Site != null ? m_Owner.Site.Container : null; }
        }

        private void Leave(T item)
        {
            IComponent component = item as IComponent;
            IContainer container = OwnerContainer;
            // Removed only from the owner's own container; a component sited elsewhere is not
            // touched.
            if (component != null && container != null && component.Site != null && component.Site.Container == container)
                container.Remove(component);
        }
    }
}
