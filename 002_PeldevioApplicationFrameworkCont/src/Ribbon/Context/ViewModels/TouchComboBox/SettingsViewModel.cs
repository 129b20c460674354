using System;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.TouchComboBox
{
    /// <summary>
    /// ViewModel for the context XAML of the TouchComboBox.
    /// </summary>
    public class SettingsViewModel : ContextualRibbonGroupViewModel
    {
        #region Private Fields

        private int itemHeight;
        private int arrowBoxWidth;
        private bool autoSizeItemHeight;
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
            LargeImage = new Uri(IconConstants.TouchComboBoxBig);
            FontIcon = IconConstants.TouchComboBox;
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
                // Without this guard, every reload in UpdateContent would push an unchanged height
                // back through UpdateValue.
                if (itemHeight != value)
                {
                    itemHeight = value;

                    // The field is set first so UpdateValue is given the new height rather than
                    // the old one.
                    UpdateValue(() => ItemHeight, itemHeight, CommandTextsIde.ItemHeight);

                    FirePropertyChanged(() => ItemHeight);
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the arrow Box.
        /// </summary>
        public int ArrowBoxWidth
        {
            get { return arrowBoxWidth; }
            set
            {
                // An unchanged arrow box width skips both the update and the notification.
                if (arrowBoxWidth != value)
                {
                    arrowBoxWidth = value;

                    UpdateValue(() => ArrowBoxWidth, arrowBoxWidth, CommandTextsIde.ArrowBoxWidth);

                    FirePropertyChanged(() => ArrowBoxWidth);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item height is adjusted.
        /// </summary>
        public bool AutoSizeItemHeight
        {
            get { return autoSizeItemHeight; }
            set
            {
                // The toggle only reaches UpdateValue when its state actually flips.
                if (autoSizeItemHeight != value)
                {
                    autoSizeItemHeight = value;

                    UpdateValue(() => AutoSizeItemHeight, autoSizeItemHeight, CommandTextsIde.AutoSizeItemHeight);

                    FirePropertyChanged(() => AutoSizeItemHeight);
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
                // Assigning the current width again leaves everything untouched.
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
            // Each load assigns through the setters, so only values that differ from the cached
            // fields reach UpdateValue and raise notifications.
            ArrowBoxWidth = GetValue(() => ArrowBoxWidth, DefaultValues.TouchComboBoxArrowBoxWidth);
            // Automatic item height defaults to off, so ItemHeight governs unless the controls
            // report otherwise.
            AutoSizeItemHeight = GetValue(() => AutoSizeItemHeight, false);
            // ItemHeight is loaded after AutoSizeItemHeight, so both notifications arrive in that
            // order whenever both values change.
            ItemHeight = GetValue(() => ItemHeight, DefaultValues.TouchComboBoxItemHeight);
            // The scroll bar width falls back to the same default value as the touch list box.
            ScrollBarWidth = GetValue(() => ScrollBarWidth, DefaultValues.TouchListBoxScrollBarWidth);

            // The base update runs after all four properties hold their loaded values.
            base.UpdateContent();
        }

        #endregion
    }
}
