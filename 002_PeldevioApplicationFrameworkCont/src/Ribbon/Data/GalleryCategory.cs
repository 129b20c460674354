using Peldevio.ApplicationFramework.Common.Data;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    /// <summary>
    ///     Defines a category of items in a gallery.
    /// </summary>
    /// <typeparam name="T">Base-type of the items that the category contains. <br />
    /// This type is often a common interface that the items in the categories implement.
    /// </typeparam>
    public class GalleryCategory<T> : NotifyPropertyChanged
    {
        #region Private Members

        private ObservableCollection<T> items;
        private T selectedItem;
        private Observable<String> text;
        #endregion Private Members

        #region Constructors

        /// <summary>
        ///     Initializes the <see cref="GalleryCategory{T}" />
        ///     class with no title and an empty collection of items.
        /// </summary>
        public GalleryCategory()
        {
            // Text is never null after construction; the empty string is the untitled state.
            Text = new Observable<string>("");
        }

        /// <summary>
        ///     Initializes the <see cref="GalleryCategory{T}" />
        ///     class with the specified title and an empty collection of items.
        /// </summary>
        /// <param name="text">Title for the category.</param>
        public GalleryCategory(String text)
            : this()
        {
            // The value is set on the existing observable, so bindings to Text pick up the title.
            Text.Value = text;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        ///     Gets or sets the title of the category.
        /// </summary>
        public Observable<String> Text
        {
            get { return text; }
            // Assigning a new observable replaces the one bindings may already hold, and no change
            // notification is raised.
            set { text = value; }
        }

        /// <summary>
        ///     Gets the collection of items in the category as an <see cref="ObservableCollection{T}" />.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<T> Items
        {
            get
            {
                // Created on first access, so Items is never null and needs no setter for content
                // serialization.
                if (items == null)
                    items = new ObservableCollection<T>();
                return items;
            }
        }
        /// <summary>
        /// Gets the selected in of the category.
        /// </summary>
        public T SelectedItem
        {
            get { return selectedItem; }
            set
            {
                selectedItem = value;
                // Raised on every set, including when the same item is assigned again.
                FirePropertyChanged(() => SelectedItem);
            }
        }
        #endregion Properties
    }
}
