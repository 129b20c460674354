namespace Peldevio.ApplicationFramework.Controls.ObjectBrowser
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources;

    /// <summary>
    /// The base type of objects in the Object Browser which is derived, in general, from <see cref="DependencyObject"/>.
    /// </summary>
    public abstract class ObjectBase : DependencyObject, IObject, IDisplayName
    {
        /// <summary>
        /// Determines if the object is grouped.
        /// </summary>
        public static readonly DependencyProperty IsGroupedProperty =
            DependencyProperty.Register(Strings.OBJECTBASE_ISGROUPED_DEPPROP_NAME, typeof(bool), typeof(ObjectBase));

        /// <summary>
        /// Determines if the object is locked.
        /// </summary>
        public static readonly DependencyProperty IsLockedProperty =
            DependencyProperty.Register(Strings.OBJECTBASE_ISLOCKED_DEPPROP_NAME, typeof(bool), typeof(ObjectBase));

        /// <summary>
        /// Determines if the object is hidden.
        /// </summary>
        public static readonly DependencyProperty IsHiddenProperty =
            DependencyProperty.Register(Strings.OBJECTBASE_ISHIDDEN_DEPPROP_NAME, typeof(bool), typeof(ObjectBase));

        /// <summary>
        /// Determines the selection state of the type in the visual tree.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            Selector.IsSelectedProperty.AddOwner(typeof(ObjectBase));

        /// <summary>
        /// Determines the ZIndex of the type in the visual tree.
        /// </summary>
        public static readonly DependencyProperty ZIndexProperty =
            System.Windows.Controls.Panel.ZIndexProperty.AddOwner(typeof(ObjectBase));

        /// <summary>
        /// The parent container object.
        /// </summary>
        private IObjectContainer parent;

        /// <summary>
        /// The event handler for ZIndexChanged event.
        /// </summary>
        private EventHandler zindexChanged;

        /// <summary>
        /// The FontFamily associated with this object.
        /// </summary>
        private FontFamily fontFamily;

        /// <summary>
        /// The FontIcon associated with this object.
        /// </summary>
        private string fontIcon;

        /// <summary>
        /// Gets the type name, such as PushButton, Ellipse, etc. of this object.
        /// </summary>
        public abstract string TypeName { get; }

        /// <summary>
        /// Gets or sets the object name.
        /// </summary>
        protected abstract string Name { get; set; }

        /// <summary>
        /// Gets the display name of the respective object.
        /// </summary>
        public virtual string DisplayName
        {
            get
            {
                // Null and empty names are treated the same. An unnamed object shows its type in
                // brackets, e.g. TypeName "Ellipse" gives "[Ellipse]".
                return string.IsNullOrEmpty(this.Name) ? "[" + this.TypeName + "]" : this.Name;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the object is locked or not.
        /// </summary>
        protected virtual bool IsLocked
        {
            get
            {
                // These properties are registered without metadata, so the bool values read false
                // until something sets them.
                return (bool)this.GetValue(IsLockedProperty);
            }

            set
            {
                this.SetValue(IsLockedProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the object is hidden or not.
        /// </summary>
        protected virtual bool IsHidden
        {
            get
            {
                return (bool)this.GetValue(IsHiddenProperty);
            }

            set
            {
                this.SetValue(IsHiddenProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the object is selected or not.
        /// </summary>
        protected virtual bool IsSelected
        {
            get
            {
                // IsSelectedProperty is Selector.IsSelectedProperty with this type added as owner.
                // When MultiSelectTreeView sets Selector.IsSelectedProperty on a data object of
                // this type, it is this value that changes.
                return (bool)this.GetValue(IsSelectedProperty);
            }

            set
            {
                this.SetValue(IsSelectedProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the position of an overlapping sibling element in relation to other sibling elements with overlapping layout slots. Only sibling elements with overlapping layout slots are compared. Sibling elements without overlapping layout slots are not compared and can occupy the same coordinate as the element.
        /// </summary>
        protected virtual int ZIndex
        {
            get
            {
                // The property shares Panel.ZIndexProperty's identifier and reads 0 until set.
                // Setting it does not raise ZIndexChanged; that event is raised only through
                // FireZIndexChanged.
                return (int)this.GetValue(ZIndexProperty);
            }

            set
            {
                this.SetValue(ZIndexProperty, value);
            }
        }

        #region IObject Implementation
        /// <summary>
        /// Gets an image associated with this object.
        /// </summary>
        public virtual ImageSource Image
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the font family associated with this object.
        /// </summary>
        public virtual FontFamily FontFamily
        {
            get
            {
                return this.fontFamily;
            }

            protected set
            {
                // Only derived types can set the font family and icon; the base never assigns
                // them, so both stay null until a subclass does.
                this.fontFamily = value;
            }
        }

        /// <summary>
        /// Gets the FontIcon associated with this object.
        /// </summary>
        public virtual string FontIcon
        {
            get
            {
                return this.fontIcon;
            }

            protected set
            {
                this.fontIcon = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the object belongs to any group.
        /// </summary>
        public bool IsGrouped
        {
            get
            {
                return (bool)this.GetValue(IsGroupedProperty);
            }

            set
            {
                this.SetValue(IsGroupedProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the container object as parent.
        /// </summary>
        protected virtual IObjectContainer Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
                // IsGrouped is derived from the parent: it is true only when the parent is an
                // ElementObjectContainer, and any other container or null makes it false.
                // IsGrouped also has a public setter, and the next Parent assignment overwrites
                // whatever was set there.
                this.IsGrouped = this.parent is ElementObjectContainer;
            }
        }

        /// <summary>
        /// Called when ZIndex property changed.
        /// </summary>
        protected virtual event EventHandler ZIndexChanged
        {
            add
            {
                // The backing delegate is private, so derived classes can raise the event only
                // through FireZIndexChanged.
                this.zindexChanged += value;
            }

            remove
            {
                this.zindexChanged -= value;
            }
        }

        /// <summary>
        /// Called when ZIndex property changed.
        /// </summary>
        protected virtual void FireZIndexChanged()
        {
            // With no subscribers the delegate is null and nothing is raised.
            if (this.zindexChanged != null)
            {
                this.zindexChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets a friendly text.
        /// </summary>
        /// <returns>The friendly text.</returns>
        public override string ToString()
        {
            return this.DisplayName;
        }
        #endregion

        /// <summary>
        /// Releases allocated resources.
        /// </summary>
        protected virtual void Dispose()
        {
        }

        #region IObject Explicit Methods
        /// <summary>
        /// The explicit IObject members forward to the protected virtual ones. Interface callers
        /// therefore get derived overrides, while these members stay non-public on the class
        /// itself.
        /// </summary>
        string global::Peldevio.ApplicationFramework.Interfaces.IObject.TypeName
        {
            get
            {
                return this.TypeName;
            }
        }

        string global::Peldevio.ApplicationFramework.Interfaces.IObject.Name
        {
            get
            {
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }

        bool global::Peldevio.ApplicationFramework.Interfaces.IObject.IsHidden
        {
            get
            {
                return this.IsHidden;
            }

            set
            {
                this.IsHidden = value;
            }
        }

        bool global::Peldevio.ApplicationFramework.Interfaces.IObject.IsLocked
        {
            get
            {
                return this.IsLocked;
            }

            set
            {
                this.IsLocked = value;
            }
        }

        bool global::Peldevio.ApplicationFramework.Interfaces.IObject.IsSelected
        {
            get
            {
                return this.IsSelected;
            }

            set
            {
                this.IsSelected = value;
            }
        }

        ImageSource global::Peldevio.ApplicationFramework.Interfaces.IObject.Image
        {
            get
            {
                return this.Image;
            }
        }

        FontFamily global::Peldevio.ApplicationFramework.Interfaces.IObject.FontFamily
        {
            get { return this.FontFamily; }
        }

        string global::Peldevio.ApplicationFramework.Interfaces.IObject.FontIcon
        {
            get { return this.FontIcon; }
        }

        IObjectContainer global::Peldevio.ApplicationFramework.Interfaces.IObject.Parent
        {
            get
            {
                return this.Parent;
            }

            set
            {
                this.Parent = value;
            }
        }

        int global::Peldevio.ApplicationFramework.Interfaces.IObject.ZIndex
        {
            get
            {
                return this.ZIndex;
            }

            set
            {
                this.ZIndex = value;
            }
        }

        event EventHandler global::Peldevio.ApplicationFramework.Interfaces.IObject.ZIndexChanged
        {
            add
            {
                this.ZIndexChanged += value;
            }

            remove
            {
                this.ZIndexChanged -= value;
            }
        }

        /// <summary>
        /// Explicit interface implementation of Dispose
        /// </summary>
        void IDisposable.Dispose()
        {
            // Forwards to the protected virtual Dispose, which is empty here; derived types put
            // their cleanup in an override and call base.
            this.Dispose();
        }

        /// <summary>
        /// Explicit interface implementation of DisplayName
        /// </summary>
        string IDisplayName.DisplayName
        {
            get
            {
                return this.DisplayName;
            }
        }
        #endregion
    }
}
