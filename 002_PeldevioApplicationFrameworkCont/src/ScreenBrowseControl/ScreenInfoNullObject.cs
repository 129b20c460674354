namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    using System;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Represents a NullObject of <see cref="ScreenInfo" />.
    /// This class is SINGLETON.
    /// </summary>
    public class ScreenInfoNullObject : ScreenInfo
    {
        /// <summary>
        /// The image is static and shared by the one instance created through GetInstance.
        /// </summary>
        private static BitmapImage m_BitmapImage;
        private static ScreenInfoNullObject m_Instance;

        private ScreenInfoNullObject()
        {
            // The stock no-screen image is loaded from a pack URI inside the Controls assembly.
            m_BitmapImage = new BitmapImage();
            m_BitmapImage.UriSource = new Uri("pack://application:,,,/Controls;component/Images/no-screen.png");
            m_BitmapImage.BeginInit();
            m_BitmapImage.EndInit();
        }

        /// <summary>
        /// Gets an instance of this class.
        /// </summary>
        /// <returns>An instance of this class.</returns>
        public static ScreenInfoNullObject GetInstance()
        {
            // Lazy creation without locking; callers are expected on a single thread.
            if (m_Instance == null)
            {
                m_Instance = new ScreenInfoNullObject();
            }

            return m_Instance;
        }

        /// <summary>
        /// Gets name of this instance.
        /// </summary>
        /// <value>Name of this instance.</value>
        public override string Name
        {
            // The name comes from localized resources, so equality with real screens depends on
            // the translated text.
            get { return Resources.Texts.TextsIde.ScreenInfoNullObjectName; }
        }

        /// <summary>
        /// Gets screen thumbnail image in miniature size.
        /// </summary>
        /// <value>Stock image of a screen.</value>
        public override ImageSource Image
        {
            // The same stock image object is returned on every read, unlike the base which builds
            // a thumbnail each time.
            get { return m_BitmapImage; }
        }
    }
}
