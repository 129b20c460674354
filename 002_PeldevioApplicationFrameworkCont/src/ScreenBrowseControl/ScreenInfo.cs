namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Common.Utilities;
    using Interfaces;
    using LayoutSystem;
    using Peldevio.ApplicationFramework.Controls.Screen.Alias;

    /// <summary>
    /// ScreenInfo contains serveral item of screen, such as name, window, thumbnail image, etc.
    /// </summary>
    public class ScreenInfo : IEquatable<ScreenInfo>
    {
        /// <summary>
        /// Only a weak reference to the project item is kept, so every member must handle the item
        /// having been collected and the value being null.
        /// </summary>
        private readonly TypedWeakReference<IProjectItem> m_TypedWeakReference;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScreenInfo"/> class.
        /// </summary>
        protected ScreenInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScreenInfo"/> class.
        /// </summary>
        /// <param name="projectItem"> IProjectItem : represented a screen. </param>
        public ScreenInfo(IProjectItem projectItem)
        {
            m_TypedWeakReference = new TypedWeakReference<IProjectItem>(projectItem);
        }

        /// <summary>
        /// Gets the name of this instance.
        /// </summary>
        /// <value>The name of this instance.</value>
        public virtual string Name
        {
            get
            {
                // The weak reference is read once into a local so the null check and the use see
                // the same object.
                var projectItem = m_TypedWeakReference.Value;

                // A collected or missing item yields a placeholder name, so Name is never null for
                // this path.
                return projectItem != null ? projectItem.Name : "{ Unknown }";
            }
        }

        /// <summary>
        /// Gets screen thumbnail image in miniature size.
        /// </summary>
        /// <value>The image of this instance.</value>
        public virtual ImageSource Image
        {
            get
            {
                IProjectItem projectItem = m_TypedWeakReference.Value;

                // The thumbnail is created on every read, at 100 by 100, and nothing caches it.
                return (projectItem != null)
                    ? projectItem.CreateThumbnailFX(100, 100)
                    : null;
            }
        }

        /// <summary>
        /// Gets screen window object of this instance.
        /// '<see cref="IScreen"/> is an alias of window of this screen.
        /// </summary>
        /// <value>The screen.</value>
        public virtual IScreen Screen
        {
            get
            {
                IProjectItem projectItem = m_TypedWeakReference.Value;
                // Each link in the chain to the screen window may be absent; any missing link
                // returns null instead of throwing.
                if (projectItem != null)
                {
                    var screenDesignerProjectItem = projectItem as IDesignerProjectItem;
                    if (screenDesignerProjectItem != null)
                    {
                        IDesignerHost designerHost = screenDesignerProjectItem.DesignerHost;
                        if (designerHost != null)
                        {
                            // The root designer is looked up for the root component and must be a
                            // screen root designer to expose a window.
                            IScreenRootDesigner screenRootDesigner = designerHost.GetDesigner(designerHost.RootComponent) as IScreenRootDesigner;
                            if (screenRootDesigner != null)
                            {
                                return screenRootDesigner.ScreenWindow;
                            }
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the screen alias configuration object of this instance.
        /// </summary>
        public IAliasConfiguration GetAliasConfiguration()
        {
            var screenDesignerProjectItem = m_TypedWeakReference.Value as IDesignerProjectItem;

            if (screenDesignerProjectItem != null)
            {
                // Unlike Screen, the designer host is used without a null check here.
                var root = screenDesignerProjectItem.DesignerHost.RootComponent as IScreenRootComponent;

                if (root != null)
                {
                    return root.AliasConfiguration;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the screen root component of this instance.
        /// </summary>
        /// <value>The screen root component.</value>
        public IScreenRootComponent ScreenRootComponent
        {
            get
            {
                var screenDesignerProjectItem = m_TypedWeakReference.Value as IDesignerProjectItem;

                return (screenDesignerProjectItem != null)
                            ? screenDesignerProjectItem.DesignerHost.RootComponent as IScreenRootComponent
                            : null;
            }
        }

        /// <summary>
        /// Gets the name of the element names on screen.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="selector">The selector.</param>
        /// <returns></returns>
        public IEnumerable<TResult> GetElementNamesOnScreen<T, TResult>(Func<T, TResult> selector)
            where T : FrameworkElement
        {
            // Only screen designer items have elements; any other item, or a collected one, gives
            // an empty sequence.
            var screenDesignerProjectItem = m_TypedWeakReference.Value as IScreenDesignerProjectItem;

            if (screenDesignerProjectItem == null)
            {
                return Enumerable.Empty<TResult>();
            }

            // The result is materialized with ToArray so callers get a snapshot of the elements at
            // call time.
            return ((IScreenRootDesigner)screenDesignerProjectItem.DesignerHost.RootDesigner).Elements.OfType<T>().Select(selector).ToArray();
        }

        /// <summary>
        /// If any controls on this instance have alias.
        /// </summary>
        /// <returns> true if any controls on instance having alias. </returns>
        public bool HasInstances()
        {
            var aliasConfiguration = this.GetAliasConfiguration();

            // No alias configuration counts as having no instances.
            return (aliasConfiguration != null) && aliasConfiguration.HasInstances();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        protected virtual bool Equals(ScreenInfo other)
        {
            if (other == null)
            {
                return false;
            }

            // Equality rests on Name alone, so two infos for items with the same name compare
            // equal, and collected items all compare equal through the placeholder name.
            return Name.Equals(other.Name);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The type is mixed in so a subclass with the same name hashes differently;
                // unchecked keeps the XOR free of overflow checks.
                return GetType().GetHashCode() ^ Name.GetHashCode();
            }
        }

        /// <summary>
        /// The explicit interface member forwards to the virtual protected Equals so subclasses can
        /// override equality.
        /// </summary>
        bool IEquatable<ScreenInfo>.Equals(ScreenInfo other)
        {
            return Equals(other);
        }
    }
}
