/*
 * Wraps a ScreenInfo for display in the screen list. It copies the name and image into read-only
 * properties and keeps the source object, so a selected list item can be traced back to the screen
 * it came from.
 */
using System.Windows.Media;
using Peldevio.ApplicationFramework.Controls.Screen;

namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    public class ScreenInfoViewModel
    {
        private string name;
        private ImageSource image;
        private ScreenInfo screenInfo;

        /// <summary>
        /// Values are copied only once, here. Later changes to the wrapped ScreenInfo are not
        /// reflected, and no change notification is ever raised. A null argument throws on the
        /// first line.
        /// </summary>
        public ScreenInfoViewModel(ScreenInfo screenInfo)
        {
            Name = screenInfo.Name;
            Image = screenInfo.Image;
            ScreenInfo = screenInfo;
        }

        public string Name
        {
            get
            {
                return name;
            }

            private set
            {
                name = value;
            }
        }

        public ImageSource Image
        {
            get
            {
                return image;
            }

            private set
            {
                image = value;
            }
        }

        public ScreenInfo ScreenInfo
        {
            get
            {
                return screenInfo;
            }

            private set
            {
                screenInfo = value;
            }
        }
    }
}
