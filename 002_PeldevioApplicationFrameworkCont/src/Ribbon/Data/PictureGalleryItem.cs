using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    /// <summary>
    ///     Represents a picture gallery item
    /// </summary>
    public class PictureGalleryItem
    {
        #region Fields

        private string m_Name;
        private ImageSource m_Image;

        #endregion

        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public PictureGalleryItem(string pictureName, ImageSource image)
        {
            // The name stays publicly settable after construction, while the image can only be set
            // here.
            Name = pictureName;
            // The image may be null; nothing here checks it.
            Image = image;
        }

        #endregion

        #region Properties

        ///<summary>
        ///     Gets or sets the Name of the PictureGalleryItem.
        ///</summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        ///<summary>
        ///     Represents the image part of the PictureGalleryItem.
        ///</summary>
        public ImageSource Image
        {
            get { return m_Image; }
            private set { m_Image = value; }
        }

        #endregion
    }
}
