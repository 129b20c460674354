namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Graphics;
    using Peldevio.ApplicationFramework.Common.Utilities;

    /// <summary>
    /// Class which provides encapuslated access to a Video file as source for component stores.
    /// </summary>
    public class VideoComponent : IComponentInfo
    {
        private readonly string name;
        private readonly string fullFileName;

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoComponent"/> class.
        /// </summary>
        /// <param name="fullFileName">Full path to data file.</param>
        public VideoComponent(string fullFileName)
        {
            this.fullFileName = fullFileName;
            this.name = Path.GetFileNameWithoutExtension(this.FullFileName);
        }

        /// <summary>
        /// Falls back to the current thread's dispatcher when no WPF application object exists.
        /// </summary>
        private static Dispatcher UIDispatcher
        {
            get
            {
                if (Application.Current == null)
                {
                    return Dispatcher.CurrentDispatcher;
                }

                return Application.Current.Dispatcher;
            }
        }

        /// <summary>
        /// Gets the UI displayable string.
        /// </summary>
        public string DisplayName
        {
            get { return this.name; }
        }

        /// <summary>
        /// Gets the full path.
        /// </summary>
        public string FullFileName => this.fullFileName;

        /// <summary>
        /// Loads the thumbnail image.
        /// </summary>
        /// <returns> Thumbnail image for ListView. </returns>
        public Task<ImageSource> LoadThumbnailAsync()
        {
            TaskCompletionSource<ImageSource> thumbnailTask = new TaskCompletionSource<ImageSource>();

            // Invoke blocks until the work has run on the UI thread. The returned task is
            // therefore already completed, or the exception escapes from this call.
            UIDispatcher.Invoke(DispatcherPriority.Background, new System.Action(ThumbnailLoadingWork));
            return thumbnailTask.Task;

            // The thumbnail is created on the UI thread because it runs inside the dispatcher call
            // above.
            void ThumbnailLoadingWork()
            {
                BitmapSource thumbnail = new ThumbnailCreator().GetBitmapSourceThumbnail(this.FullFileName, Constants.ComponentLibraryThumbnailWidth, Constants.ComponentLibraryThumbnailHeight, true);
                thumbnailTask.SetResult(thumbnail);
            }
        }

        /// <summary>
        /// Copies the resource to the clipboard.
        /// </summary>
        public void CopyToClipboard()
        {
            PeldevioClipboard.SetDataObject(this.CreateDataObject());
        }

        /// <summary>
        /// Returns a component's data object.
        /// </summary>
        /// <returns>A component's data object to put on the clipboard.</returns>
        public object CreateDataObject()
        {
            // The clipboard carries only the file path as a file-drop list, not the video data.
            return new DataObject(DataFormats.FileDrop, new[] { this.FullFileName });
        }
    }
}
