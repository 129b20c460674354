/*
 * Holds the name, description and optional image for one entry in an image-and-text list; every
 * field stays settable after construction.
 */
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ImageTextItemInfo
    {
        /// <summary>
        /// Description defaults to the empty string rather than null; Image stays null until
        /// assigned.
        /// </summary>
        public ImageTextItemInfo(string name)
            : this(name, string.Empty)
        { }

        public ImageTextItemInfo(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        private string name;
        private string description;
        private Image image;
    }
}
