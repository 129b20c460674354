/*
 * A Selector-based list that carries gallery-style settings as dependency properties, so a style
 * or template can bind to them. GalleryItemsSource and SelectedGalleryItem are separate from
 * Selector's own ItemsSource and SelectedItem, and nothing in this class syncs the two pairs.
 * ColumnCount and GalleryItemTemplate are not newly registered: they reuse RibbonGallery's
 * MinColumnCount and GalleryItemTemplate properties through AddOwner, so they share those
 * identifiers and their default metadata. AddCommand is optional, and IsAddCommandAvailable is
 * derived from it.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    public class RibbonGalleryList : Selector
    {
        #region Properties

        #region GalleryItemsSource

        /// <summary>
        /// Announces GalleryItemsSource DependencyProperty
        /// </summary>
        public static readonly DependencyProperty GalleryItemsSourceProperty =
            DependencyProperty.Register(
                "GalleryItemsSource",
                typeof(IEnumerable),
                typeof(RibbonGalleryList),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Property wrapper for GalleryItemsSource DependencyProperty
        /// </summary>
        public IEnumerable GalleryItemsSource
        {
            // The cast succeeds on null, which is the registered default when nothing is bound.
            get { return (IEnumerable)GetValue(GalleryItemsSourceProperty); }
            set { SetValue(GalleryItemsSourceProperty, value); }
        }
        #endregion GalleryItemsSourceProperty

        #region SelectedGalleryItem

        /// <summary>
        /// Announces SelectedGalleryItem DependencyProperty
        /// </summary>
        public static readonly DependencyProperty SelectedGalleryItemProperty =
            DependencyProperty.Register(
                "SelectedGalleryItem",
                typeof(object),
                typeof(RibbonGalleryList),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Property wrapper for SelectedGalleryItem DependencyProperty
        /// </summary>
        public object SelectedGalleryItem
        {
            // Kept as object so any gallery item type can be stored, and it is null until
            // something sets it.
            get { return GetValue(SelectedGalleryItemProperty); }
            set { SetValue(SelectedGalleryItemProperty, value); }
        }
        #endregion SelectedGalleryItemProperty

        #region ColumnCount
        
        /// <summary>
        /// Announces ColumnCount DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ColumnCountProperty =
            RibbonGallery.MinColumnCountProperty.AddOwner(typeof(RibbonGalleryList));

        /// <summary>
        /// Property wrapper for ColumnCount DependencyProperty
        /// </summary>
        public int ColumnCount
        {
            // This reads and writes the shared RibbonGallery.MinColumnCount property. A value set
            // here is therefore stored under that same identifier and starts from RibbonGallery's
            // default rather than one chosen in this class.
            get { return (int) GetValue(ColumnCountProperty); }
            set { SetValue(ColumnCountProperty, value); }
        }

        #endregion ColumnCount


        #region GalleryItemTemplate

        /// <summary>
        /// Announces GalleryItemTemplate DependencyProperty
        /// </summary>
        public static readonly DependencyProperty GalleryItemTemplateProperty =
            RibbonGallery.GalleryItemTemplateProperty.AddOwner(typeof(RibbonGalleryList));

        /// <summary>
        /// Property wrapper for GalleryItemTemplate DependencyProperty
        /// </summary>
        public DataTemplate GalleryItemTemplate
        {
            // Because this shares RibbonGallery.GalleryItemTemplateProperty, its default value and
            // metadata come from RibbonGallery.
            get { return (DataTemplate) GetValue(GalleryItemTemplateProperty); }
            set { SetValue(GalleryItemTemplateProperty, value); }
        }

        #endregion GalleryItemTemplate

        #region AddCommand

        /// <summary>Identifies the <see cref="AddCommand"/> dependency property.</summary>
        public static readonly DependencyProperty AddCommandProperty =
            DependencyProperty.Register("AddCommand", typeof(ICommand), typeof(RibbonGalleryList));

        /// <summary>
        /// Gets or sets the add command.
        /// </summary>
        public ICommand AddCommand
        {
            // Registered without metadata, so it stays null until a command is assigned.
            get { return (ICommand)GetValue(AddCommandProperty); }
            set { SetValue(AddCommandProperty, value); }
        }

        /// <summary>Indicates whether the add command is available. </summary>
        public bool IsAddCommandAvailable { get { return AddCommand != null; } }
        #endregion AddCommand
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Overriding DefaultStyleKey here makes the control pick up the style keyed by
        /// RibbonGalleryList instead of the plain Selector style.
        /// </summary>
        static RibbonGalleryList()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonGalleryList), new FrameworkPropertyMetadata(typeof(RibbonGalleryList)));
        }
        #endregion Constructor
    }
}
