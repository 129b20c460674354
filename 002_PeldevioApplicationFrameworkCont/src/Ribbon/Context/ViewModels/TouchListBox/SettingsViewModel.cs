using System;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.TouchListBox
{
    /// <summary>
    /// ViewModel for the context XAML of the touch listbox.
    /// </summary>
    public class SettingsViewModel : ContextualRibbonGroupViewModel
    {
        #region Private Fields

        private int itemHeight;
        private bool isSeparatorVisible;
        private int scrollBarWidth;

		#endregion

		#region Constructor

        /// <summary>
        /// Initializes a new instance of the SettingsViewModel class.
        /// </summary>
        public SettingsViewModel()
            : base()
        {
            Title = CommandTextsIde.TouchListBoxTitle;
            FontIcon = IconConstants.TouchListBox;
            LargeImage = new Uri(IconConstants.TouchListBoxBig);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the item height.
        /// </summary>
        public int ItemHeight
        {
            get { return itemHeight; }
            set
            {
                // The equality guard keeps UpdateValue and the change notification from firing
                // when the same height is set again, such as when UpdateContent reloads an
                // unchanged value.
                if (itemHeight != value)
                {
                    itemHeight = value;

                    // The field is already assigned here, so the new height is what UpdateValue
                    // receives.
                    UpdateValue(() => ItemHeight, itemHeight, CommandTextsIde.ItemHeight);

                    FirePropertyChanged(() => ItemHeight);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the separator is visible.
        /// </summary>
        public bool IsSeparatorVisible
        {
            get { return isSeparatorVisible; }
            set
            {
                // A repeat assignment of the same flag returns here, so no update or notification
                // is sent.
                if (isSeparatorVisible != value)
                {
                    isSeparatorVisible = value;

                    UpdateValue(() => IsSeparatorVisible, isSeparatorVisible, CommandTextsIde.IsSeparatorVisible);

                    FirePropertyChanged(() => IsSeparatorVisible);
                }
            }
        }

        /// <summary>
        /// Gets or sets the scroll bar width.
        /// </summary>
        public int ScrollBarWidth
        {
            get { return scrollBarWidth; }
            set
            {
                // Setting the current width again does nothing, not even a notification.
                if (scrollBarWidth != value)
                {
                    scrollBarWidth = value;

                    UpdateValue(() => ScrollBarWidth, scrollBarWidth, CommandTextsIde.ScrollBarWidth);

                    FirePropertyChanged(() => ScrollBarWidth);
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Methods that updates the content of the view model.
        /// </summary>
        protected override void UpdateContent()
        {
            // Loading goes through the property setters, so any value that differs from the cached
            // field is also passed to UpdateValue before the notification fires.
            ItemHeight = GetValue(() => ItemHeight, DefaultValues.TouchListBoxItemHeight);
            // Separators default to visible when GetValue falls back to its default.
            IsSeparatorVisible = GetValue(() => IsSeparatorVisible, true);
            ScrollBarWidth = GetValue(() => ScrollBarWidth, DefaultValues.TouchListBoxScrollBarWidth);

            // The base update runs only after all three properties hold their loaded values.
            base.UpdateContent();
        }

        #endregion
    }
}
