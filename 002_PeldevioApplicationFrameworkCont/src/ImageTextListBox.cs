/*
 * A WPF ListBox whose item template comes from a named style, fetched through a lazily created
 * ImageTextSelectionHelper. OnSelectionChanged can clear a first-item selection and mark change
 * events as handled before passing them on. Any index it resets goes through the shadowing
 * SelectedIndex setter, which raises IsUpdatingListBox.
 */
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ImageTextListBox : ListBox
    {
        private ItemStyles m_ItemStyle;
        private ImageTextSelectionHelper m_ImageTextSelectionHelper;

        /// <summary>
        /// True only while this class's SelectedIndex setter runs; a finally block resets it, so a
        /// throwing assignment does not leave it set.
        /// </summary>
        private bool m_IsUpdatingListBox;
        protected bool IsUpdatingListBox
        {
            get
            {
                return m_IsUpdatingListBox;
            }
            set
            {
                m_IsUpdatingListBox = value;
            }
        }

        private bool m_SuppressSelectionChangedEvent;
        public bool SuppressSelectionChangedEvent
        {
            get
            {
                return m_SuppressSelectionChangedEvent;
            }
            set
            {
                m_SuppressSelectionChangedEvent = value;
            }
        }

        /// <summary>
        /// Overriding the default style key makes WPF look up a theme style keyed by this type
        /// instead of ListBox's.
        /// </summary>
        static ImageTextListBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageTextListBox), new FrameworkPropertyMetadata(typeof(ImageTextListBox)));
        }

        public ImageTextSelectionHelper ImageTextSelectionHelper
        {
            get
            {
                if (this.m_ImageTextSelectionHelper == null)
                {
                    this.m_ImageTextSelectionHelper = new ImageTextSelectionHelper();
                }
                return this.m_ImageTextSelectionHelper;
            }
        }

        private bool m_IsUnselectable;
        public bool IsUnselectable
        {
            get
            {
                return m_IsUnselectable;
            }
            set
            {
                m_IsUnselectable = value;
            }
        }

        /// <summary>
        /// Write-only: each assignment replaces ItemTemplate with the mapped template, which is
        /// null for an unmapped style.
        /// </summary>
        public ItemStyles ItemStyle
        {
            set
            {
                m_ItemStyle = value;
                this.ItemTemplate = this.ImageTextSelectionHelper.GetItemTemplate(m_ItemStyle);
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // With IsUnselectable set, picking index 0 clears the selection; the reset raises
            // another change, which sees -1 and passes through.
            if (IsUnselectable)
            {
                if (this.SelectedIndex == 0)
                {
                    this.SelectedIndex = -1;
                }
            }

            // Handling the args before the base call stops SelectionChanged handlers that skip
            // handled events from running.
            if (SuppressSelectionChangedEvent)
            {
                e.Handled = true;
            }

            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// Shadows ListBox.SelectedIndex, so only assignments through this type set
        /// IsUpdatingListBox.
        /// </summary>
        public new int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }
            set
            {
                IsUpdatingListBox = true;
                try
                {
                    base.SelectedIndex = value;
                }
                finally
                {
                    IsUpdatingListBox = false;
                }
            }
        }

    }

}
