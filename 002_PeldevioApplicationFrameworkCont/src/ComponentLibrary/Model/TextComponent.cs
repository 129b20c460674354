/*
 * Presents a plain text file as a library component. Every text component shares one frozen icon
 * as its thumbnail. Copying to the clipboard and building a data object both read the file's full
 * text from disk at the time of the call.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    public class TextComponent : IComponentInfo
    {
        private static readonly BitmapImage m_TextIcon;
        private readonly string m_DisplayName;
        private readonly string m_FullFileName;

        /// <summary>
        /// The icon is loaded once and frozen, so a single instance can be shared safely by all
        /// components and threads.
        /// </summary>
        static TextComponent()
        {
            m_TextIcon = new BitmapImage(new Uri("pack://application:,,,/Resources;component/Images/txt_icon.png"));
            m_TextIcon.Freeze();
        }

        public TextComponent(string fullFileName)
        {
            m_FullFileName = fullFileName;
            m_DisplayName = Path.GetFileNameWithoutExtension(FullFileName);
        }

        public string DisplayName
        {
            get { return m_DisplayName; }
        }

        public string FullFileName
        {
            get { return m_FullFileName; }
        }

        /// <summary>
        /// The task returned here has already completed with the shared icon, so callers that await
        /// it see no delay and no file access.
        /// </summary>
        public Task<ImageSource> LoadThumbnailAsync()
        {
            TaskCompletionSource<ImageSource> taskCompletionSource = new TaskCompletionSource<ImageSource>();
            taskCompletionSource.SetResult(m_TextIcon);
            return taskCompletionSource.Task;
        }

        public void CopyToClipboard()
        {
            PeldevioClipboard.SetText(File.ReadAllText(FullFileName));
        }

        /// <summary>
        /// The text is read from disk on every call, so the data object reflects the file's current
        /// contents; a missing file makes File.ReadAllText throw.
        /// </summary>
        public object CreateDataObject()
        {
            return new DataObject(DataFormats.Text, File.ReadAllText(FullFileName));
        }
    }
}
