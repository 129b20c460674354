namespace Peldevio.ApplicationFramework.Controls.ObjectBrowser
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using Peldevio.ApplicationFramework.Interfaces;

    /// <summary>
    /// Specifies the type of objects that act as hierarchical containers alongside with which is derived, ideally, from <see cref = "ElementObject"/>.
    /// </summary>
    public class ElementObjectContainer : ElementObject, IObjectContainer
    {
        /// <summary>
        /// The container logic, which does all the functionality against the <see cref="ObservableCollection{T}"/>, i.e. Items.
        /// </summary>
        private readonly ObjectContainerLogic containerLogic;

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementObjectContainer"/> type.
        /// </summary>
        /// <param name="element">The underlying element.</param>
        /// <param name="serviceProvider">The service provider.</param>
        /// <param name="resourceManager">The resource manager.</param>
        public ElementObjectContainer(FrameworkElement element, IServiceProvider serviceProvider, System.Resources.ResourceManager resourceManager)
            : base(element, serviceProvider, resourceManager)
        {
            // The container logic owns the Items collection, and every add and remove below goes
            // through it.
            this.containerLogic = new ObjectContainerLogic();
        }

        /// <summary>
        /// Gets the hierarchical inward object collection.
        /// </summary>
        public virtual ObservableCollection<IObject> Items
        {
            get
            {
                // Items is virtual, and the explicit IObjectContainer.Items reads through this
                // property, so an override also changes what interface callers see.
                return this.containerLogic.Items;
            }
        }

        /// <summary>
        /// Called when an <see cref="IObject"/> object is added to <see cref="Items"/>.
        /// </summary>
        /// <param name="objectNode">An <see cref="IObject"/> which is to be added.</param>
        protected virtual void AddObject(IObject objectNode)
        {
            // Passes this container along with the node, so the logic knows which container the
            // node is being added to.
            this.containerLogic.AddObject(objectNode, this);
        }

        /// <summary>
        /// Called when an <see cref="IObject"/> object is removed from <see cref="Items"/>.
        /// </summary>
        /// <param name="objectNode">An <see cref="IObject"/> which is to be removed.</param>
        protected virtual void RemoveObject(IObject objectNode)
        {
            this.containerLogic.RemoveObject(objectNode);
        }

        /// <summary>
        /// Releases allocated resources.
        /// </summary>
        protected override void Dispose()
        {
            // Releases the child collection logic first, then the element's own resources in the
            // base class.
            this.containerLogic.Dispose();

            base.Dispose();
        }

        /// <summary>
        /// Explicit IObjectContainer implementation of Items
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<IObject> IObjectContainer.Items
        {
            get
            {
                return this.Items;
            }
        }

        /// <summary>
        /// Explicit IObjectContainer interface implementation of AddObject
        /// </summary>
        void IObjectContainer.AddObject(IObject objectNode)
        {
            // Routes through the protected virtual method, so overrides in derived containers also
            // apply to calls made through the interface.
            this.AddObject(objectNode);
        }

        /// <summary>
        /// Explicit IObjectContainer implementation of RemoveObject
        /// </summary>
        void IObjectContainer.RemoveObject(IObject objectNode)
        {
            // Same routing as AddObject: interface callers reach the derived override of
            // RemoveObject.
            this.RemoveObject(objectNode);
        }
    }
}
