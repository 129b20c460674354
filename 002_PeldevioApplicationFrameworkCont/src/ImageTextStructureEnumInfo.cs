/*
 * Holds a name, a key and an optional WPF Image for one entry. All three stay settable after
 * construction, so a caller can attach the image later.
 */
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ImageTextStructureEnumInfo 
    {
        private string m_Name;
        private string m_Key;
        private Image m_Image;

        /// <summary>
        /// Name-only entries get an empty string as key, not null; Image starts null in both
        /// constructors.
        /// </summary>
        public ImageTextStructureEnumInfo(string name) : this(name, string.Empty) { }

        public ImageTextStructureEnumInfo(string name, string key)
        {
            Name = name;
            Key  = key;
        }

        public string Name
        {
            get
            {
               return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public string Key
        {
            get
            {
                return m_Key;
            }
            set
            {
                m_Key = value;
            }
        }

        public Image Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                m_Image = value;
            }
        }
    }
}
