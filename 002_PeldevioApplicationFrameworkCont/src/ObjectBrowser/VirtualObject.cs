/*
 * Provides a reusable child-list implementation for object-browser nodes, plus two simple nodes
 * built on it. ObjectContainerLogic owns the children, keeps their default collection view sorted
 * by ZIndex, sets each child's Parent and refreshes the sort when a child's ZIndex changes.
 * VirtualObject is a node with a name and a fixed type name. VirtualObjectContainer delegates
 * every container operation to its own ObjectContainerLogic and disposes its children before
 * itself.
 */
using Peldevio.ApplicationFramework.Interfaces;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls.ObjectBrowser
{
    public class ObjectContainerLogic
    {
        private readonly ObservableCollection<IObject> m_Items=new ObservableCollection<IObject>();
        private readonly ICollectionView m_ItemsCollectionView;

        /// <summary>
        /// ObjectContainerLogic constructor
        /// </summary>
        public ObjectContainerLogic()
        {
            // WPF bindings to m_Items use this default view, so sorting it orders any bound list
            // without reordering the collection itself.
            m_ItemsCollectionView=CollectionViewSource.GetDefaultView(m_Items);
            m_ItemsCollectionView.SortDescriptions.Add(new SortDescription("ZIndex", ListSortDirection.Ascending));
        }

        /// <summary>
        /// Items collection
        /// </summary>
        public virtual ObservableCollection<IObject> Items=>m_Items;

        /// <summary>
        /// AddObject
        /// </summary>
        /// <param name="objectNode"></param>
        /// <param name="objectContainer"></param>
        public void AddObject(IObject objectNode,IObjectContainer objectContainer)
        {
            // There is no duplicate check, so adding the same node twice lists it twice and
            // subscribes the handler twice.
            m_Items.Add(objectNode);
            objectNode.ZIndexChanged += ObjectNodeOnZIndexChanged;
            objectNode.Parent=objectContainer;
        }

        /// <summary>
        /// RemoveObject
        /// </summary>
        /// <param name="objectNode"></param>
        public void RemoveObject(IObject objectNode)
        {
            // The result of Remove is ignored, so unsubscribing and clearing Parent happen even
            // for a node that was not in the list.
            m_Items.Remove(objectNode);
            objectNode.ZIndexChanged -= ObjectNodeOnZIndexChanged;
            objectNode.Parent=null;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // The items are copied to an array first because RemoveObject changes m_Items, which
            // cannot be modified while it is being enumerated.
            IObject[] objects=m_Items.ToArray();
            for (int i=0;i<objects.Length;i++)
            {
                IObject objectNode=objects[i];
                // Each child is detached before it is disposed, and every child must implement
                // IDisposable or the cast throws.
                RemoveObject(objectNode);
                ((System.IDisposable)objectNode).Dispose();
            }
        }

        private void ObjectNodeOnZIndexChanged(object sender,System.EventArgs e)
        {
           // A changed ZIndex is only picked up by re-sorting the whole view here.
           m_ItemsCollectionView.Refresh();
        }
    }

    /// <summary>
    /// VirtualObject
    /// </summary>
    public class VirtualObject : ObjectBase
    {
        private readonly string m_type;

        private string m_Name;
        /// <summary>
        /// Name
        /// </summary>
        protected override string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// TypeName
        /// </summary>
        public override string TypeName
        {
            get
            {
                return m_type;
            }
        }

        /// <summary>
        /// VirtualObject constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="typeName"></param>
        public VirtualObject(string name,string typeName)
        {
            m_Name=name;
            m_type=typeName;
        }
    }

    /// <summary>
    /// VirtualObjectContainer
    /// </summary>
    public class VirtualObjectContainer : VirtualObject, IObjectContainer
    {
        private readonly ObjectContainerLogic m_objectContainerLogic;

        /// <summary>
        /// Items
        /// </summary>
        public virtual ObservableCollection<IObject> Items=>m_objectContainerLogic.Items;

        /// <summary>
        /// The explicit interface members forward to the public and protected virtual ones, so
        /// subclass overrides also apply to calls made through IObjectContainer.
        /// </summary>
        ObservableCollection<IObject> IObjectContainer.Items => Items;

        /// <summary>
        /// VirtualObjectContainer constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="typeName"></param>
        public VirtualObjectContainer(string name,string typeName)
                : base(name,typeName)
        {
            m_objectContainerLogic=new ObjectContainerLogic();
        }

        /// <summary>
        /// AddObject
        /// </summary>
        /// <param name="objectNode"></param>
        protected virtual void AddObject(IObject objectNode)
        {
            // The container passes itself as the Parent of each child it adds.
            m_objectContainerLogic.AddObject(objectNode,this);
        }

        void IObjectContainer.AddObject(IObject objectNode)
        {
            AddObject(objectNode);
        }

        /// <summary>
        /// RemoveObject
        /// </summary>
        /// <param name="objectNode"></param>
        protected virtual void RemoveObject(IObject objectNode)
        {
            m_objectContainerLogic.RemoveObject(objectNode);
        }

        void IObjectContainer.RemoveObject(IObject objectNode)
        {
            RemoveObject(objectNode);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose()
        {
            // Children are removed and disposed before the node's own base disposal runs.
            m_objectContainerLogic.Dispose();
            base.Dispose();
        }
    }
}
