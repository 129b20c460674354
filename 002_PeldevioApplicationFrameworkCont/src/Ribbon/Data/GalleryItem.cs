namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    /// <summary>
    ///     Represents an gallery item
    /// </summary>
    public class GalleryItem
    {
        #region Fields

        private string m_ToolTip;

        #endregion

        #region Constructors

        /// <summary>
        ///     Default constructor
        /// </summary>
        public GalleryItem()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        public GalleryItem(string toolTip)
        {
            // The tooltip cannot change afterwards because its setter is private.
            ToolTip = toolTip;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets the tooltip
        /// </summary>
        public string ToolTip
        {
            get { return m_ToolTip; }
            private set { m_ToolTip = value; }
        }

        #endregion
    }
}
