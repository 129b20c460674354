using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Commands;

namespace Peldevio.ApplicationFramework.Controls.ScreenTemplateBrowseControl
{
    /// <summary>Provides a wrapper about certain information about a screen template including the name of the template and the image that represents the template.</summary>
    public class ScreenTemplateInfoLight
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="ScreenTemplateInfoLight"/> class.</summary>
        /// <param name="screenName">The name of the screen file.</param>
        /// <param name="image">The image that represents the file.</param>
        /// <param name="path">The path to the screen.</param>
        public ScreenTemplateInfoLight(string screenName, ImageSource image, string path)
        {
            // All three values are stored as given; null is not checked.
            this.Name = screenName;
            this.Path = path;
            this.Image = image;
        }

        #endregion

        #region Public Properties

        /// <summary>Gets the name of the screen template.</summary>
        public string Name { get; private set; }

        /// <summary>Gets the image that represents that screen template.</summary>
        /// <value><see cref="ImageSource"/></value>
        public ImageSource Image { get; private set; }

        /// <summary>Gets the path to the screen.</summary>
        public string Path { get; private set; }

        /// <summary>Gets or sets the delete command.</summary>
        public LocalDelegateCommand<ScreenTemplateInfoLight> DeleteCommand { get; set; }

        #endregion
    }
}
