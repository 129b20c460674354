using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>
    /// A class to contain information on a structure
    /// Containing both its name and if wanted, its image
    /// </summary>
    public class ImageTextStructureInfo
    {
        /// <summary>
        /// Both fields are readonly, so an instance cannot change after construction.
        /// </summary>
        private readonly string m_Name;
        private readonly BitmapImage m_Image;


        /// <summary>
        /// Create an ImageTextStructureInfo containing a name but no image
        /// </summary>
        /// <param name="name"></param>
        public ImageTextStructureInfo(string name)
        {
            m_Name = name;
            // This is the only constructor, so Image is always null for these instances.
            m_Image = null;
        }


        /// <summary>
        /// The name of the ImageTextItem
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        /// <summary>
        /// The image of the ImageTextItem
        /// </summary>
        public ImageSource Image
        {
            // The BitmapImage is exposed through its ImageSource base type.
            get
            {
                return m_Image;
            }
        }

    }

}
