using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Resources
{
    /// <summary>The images of the ribbon's groups and commands, in the resource assembly beside the other ribbon images.</summary>
    public static class ImageUris
    {
        /// <summary>
        /// A relative path that resolves into the Resources assembly from the application's root,
        /// unlike the absolute pack URIs of RESOURCEIMAGEKEYS.
        /// </summary>
        private const string c_Folder = "/Resources;component/Images/ControlsIde/Ribbon/";

        public static Uri ServiceMenu
        {
            get { return Image("ServiceMenu.ico"); }
        }

        public static Uri Dynamics
        {
            get { return Image("Dynamics.ico"); }
        }

        public static Uri DynamicColorFillSmall16
        {
            get { return Image("DynamicColorFill16.png"); }
        }

        public static Uri DynamicColorOutlineSmall16
        {
            get { return Image("DynamicColorOutline16.png"); }
        }

        public static Uri BacklightSettings
        {
            get { return Image("BacklightSettings.ico"); }
        }

        /// <summary>
        /// Builds a new Uri on each read. The file name is appended to the folder without any
        /// check.
        /// </summary>
        private static Uri Image(string fileName)
        {
            return new Uri(c_Folder + fileName, UriKind.Relative);
        }
    }
}
