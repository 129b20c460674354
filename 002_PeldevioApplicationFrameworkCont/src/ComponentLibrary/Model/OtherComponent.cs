namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using Peldevio.ApplicationFramework.Common.Utilities;

    /// <summary>
    /// Class which provides encapuslated access to another file type as source for component stores.
    /// </summary>
    public class OtherComponent : IComponentInfo
    {
        private readonly string name;
        private readonly string fullFileName;

        /// <summary>
        /// Initializes a new instance of the <see cref="OtherComponent"/> class.
        /// </summary>
        /// <param name="fullFileName">Full path to data file.</param>
        public OtherComponent(string fullFileName)
        {
            this.fullFileName = fullFileName;
            this.name = Path.GetFileNameWithoutExtension(this.FullFileName);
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
        /// <returns>Thumbnail image for ListView.</returns>
        public Task<ImageSource> LoadThumbnailAsync()
        {
            // The icon is extracted on a thread-pool thread, not the UI thread.
            return Task.Factory.StartNew(this.UpdateThumbnailAndImage);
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
            // The entry is shared as a one-item file-drop list holding its path.
            return new DataObject(DataFormats.FileDrop, new[] { this.FullFileName });
        }

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(System.IntPtr hObject);

        private ImageSource UpdateThumbnailAndImage()
        {
            // The icon comes from the file's shell association. The using block disposes it once
            // the bitmap has been created.
            using (Icon icon = Icon.ExtractAssociatedIcon(this.FullFileName))
            using (Bitmap bitmap = icon.ToBitmap())
            {
                System.IntPtr hBitmap = bitmap.GetHbitmap();
                try
                {
                    BitmapSource thumbnailSource = Imaging.CreateBitmapSourceFromHBitmap(
                                    hBitmap,
                                    System.IntPtr.Zero,
                                    Int32Rect.Empty,
                                    BitmapSizeOptions.FromEmptyOptions());

                    // The bitmap is frozen because it was created on a pool thread. Only a frozen
                    // bitmap can be used by the UI thread that shows the thumbnail.
                    thumbnailSource.Freeze();
                    return thumbnailSource;
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }
    }
}
