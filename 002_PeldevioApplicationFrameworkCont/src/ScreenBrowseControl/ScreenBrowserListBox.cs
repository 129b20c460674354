namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    using System.ComponentModel.Design;
    using System.Windows.Controls;
    using Interfaces;

    /// <summary>
    /// Displays the screens of the project as a list.
    /// </summary>
    public class ScreenBrowserListBox : Peldevio.ApplicationFramework.Controls.ImageTextListBox
    {
        /// <summary>
        /// The list's items come from this helper's collection, so the helper is created once and
        /// kept for the control's lifetime.
        /// </summary>
        private readonly ScreenBrowserHelper m_ScreenBrowserHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScreenBrowserListBox"/> class.
        /// </summary>
        public ScreenBrowserListBox()
        {
            m_ScreenBrowserHelper = new ScreenBrowserHelper();
            // Binding to the helper's collection means items are never added directly; Items
            // reflects whatever the helper holds.
            ItemsSource = m_ScreenBrowserHelper.ScreenInfos;
            ItemStyle = ItemStyles.Full;
        }

        /// <summary>
        /// Occurs when selection of item has been changed.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChangedByUser;

        /// <summary>
        /// Raises the <see cref="SelectionChangedByUser"/> event.
        /// </summary>
        /// <param name="e">The e.</param>
        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Selection changes made while the helper or the base list is updating are treated as
            // programmatic and not reported to user listeners.
            if (!IsUpdatingListBox && SelectionChangedByUser != null)
            {
                SelectionChangedByUser(this, e);
            }
            // The base handler runs after the user event in every case, so the standard
            // SelectionChanged still fires for programmatic changes.
            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// Gets the screen browser helper.
        /// </summary>
        /// <value>The screen browser helper.</value>
        public ScreenBrowserHelper ScreenBrowserHelper
        {
            get { return m_ScreenBrowserHelper; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is updating list box.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is updating list box; otherwise, <c>false</c>.
        /// </value>
        protected bool IsUpdatingListBox
        {
            // Either source of updating suppresses the user event; the helper flag covers rebuilds
            // of the screen list.
            get { return (ScreenBrowserHelper.IsUpdating || base.IsUpdatingListBox); }
        }

        /// <summary>
        /// Sets the selected screen.
        /// </summary>
        /// <param name="screenName">Name of the screen.</param>
        public void SetSelectedScreen(string screenName)
        {
            // The flag is raised around the index change so the resulting selection event is not
            // reported as a user selection.
            base.IsUpdatingListBox = true;
            // The index is looked up against the current Items, so a name not in the list yields
            // whatever index the helper returns for a miss.
            SelectedIndex = ScreenBrowserHelper.GetScreenIndex(screenName, Items);
            base.IsUpdatingListBox = false;
        }
    }
}
