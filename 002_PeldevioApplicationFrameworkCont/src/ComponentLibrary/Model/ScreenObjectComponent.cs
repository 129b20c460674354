/*
 * Treats a file as a zip archive that packages a screen object: a thumbnail image, the screen's
 * XAML under Configuration.xaml, and any symbol files. Each loader (XAML, thumbnail, symbol list)
 * opens the archive separately and disposes it before returning. CreateDataObject calls all three
 * and copies each symbol file's bytes into memory, so the resulting ScreenDataObject no longer
 * depends on the archive. SaveZipFile does the reverse: it writes a screen data object's parts
 * back into an archive as a batch of entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Peldevio.Compression;
using Peldevio.Compression.Entities;
using Peldevio.Compression.Interfaces;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    public sealed class ScreenObjectComponent : IComponentInfo
    {
        private const string ThumbnailPngFileName = "Thumbnail.png";
        private const string ThumbnailBmpFileName = "Thumbnail.bmp";
        private const string ConfigurationFileName = "Configuration.xaml";
        /// <summary>
        /// Created in the static constructor with no byte-order mark and with throwing on invalid
        /// bytes enabled; used when the XAML is written during SaveZipFile.
        /// </summary>
        private static UTF8Encoding m_Utf8Encoding;
        private readonly string m_DisplayName;
        private readonly string m_FullFileName;

        public ScreenObjectComponent(string fullFileName)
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

        public Task<ImageSource> LoadThumbnailAsync()
        {
            return Task.Factory.StartNew<ImageSource>(() => LoadThumbnail(FullFileName));
        }

        public void CopyToClipboard()
        {
            PeldevioClipboard.SetData(ScreenDataObject.ClipboardFormat, CreateDataObject());
        }

        /// <summary>
        /// Each symbol stream is rewound when it can seek and then copied fully into a byte array.
        /// A null stream from CreateStream is skipped rather than added as an empty entry.
        /// </summary>
        public object CreateDataObject()
        {
            AdditionalFileInfoList list = new AdditionalFileInfoList();
            foreach (IAdditionalFileInfo fileInfo in LoadImageInfos())
            {
                using (Stream stream = fileInfo.CreateStream())
                {
                    if (stream != null)
                    {
                        if (stream.CanSeek)
                            stream.Position = 0L;
                        using (MemoryStream ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            list.Add(new MemoryAdditionalFileInfo(fileInfo.Filename, ms.ToArray()));
                        }
                    }
                }
            }
            return new ScreenDataObject(LoadXaml(FullFileName), LoadThumbnail(FullFileName), DisplayName, list);
        }

        /// <summary>
        /// The archive is created or opened at the given path, and every entry from CreateEntries
        /// is handed over in one AddOrUpdateBatch call before the archive is disposed.
        /// </summary>
        public static void SaveZipFile(string filename, IScreenDataObject screenDataObject)
        {
            using (IZipArchive zipArchive = ZipArchive.CreateOrOpen(filename, null))
                zipArchive.AddOrUpdateBatch(CreateEntries(screenDataObject));
        }

        /// <summary>
        /// The entries are yielded lazily, and each one carries a stream factory instead of data.
        /// No stream is built until the archive asks for its content.
        /// </summary>
        private static IEnumerable<InsertZipEntry> CreateEntries(IScreenDataObject screenDataObject)
        {
            yield return new InsertZipEntry(() =>
            {
                MemoryStream memoryStream = new MemoryStream();
                new BitmapHelper().WriteImageToStream(memoryStream, screenDataObject.Thumbnail);
                memoryStream.Position = 0L;
                return memoryStream;
            }, "Thumbnail.png");

            yield return new InsertZipEntry(() =>
            {
                MemoryStream memoryStream = new MemoryStream();
                // The writer is created with leaveOpen set to true, so disposing it flushes the
                // text into memoryStream without closing that stream.
                using (StreamWriter streamWriter = new StreamWriter(memoryStream, m_Utf8Encoding, 512, true))
                {
                    streamWriter.Write(screenDataObject.Xaml);
                }
                // Each factory rewinds its stream so the archive reads the entry from the first
                // byte; otherwise the zip entry would be empty.
                memoryStream.Position = 0L;
                return memoryStream;
            }, "Configuration.xaml");

            foreach (IAdditionalFileInfo additionalFileInfo in screenDataObject.AdditionalFiles)
            {
                // The loop item is copied into a local so that each deferred lambda keeps its own
                // file, not whichever item the loop reached last.
                IAdditionalFileInfo fileInfo = additionalFileInfo;
                yield return new InsertZipEntry(() =>
                {
                    Stream stream = fileInfo.CreateStream();
                    stream.Position = 0L;
                    return stream;
                }, fileInfo.Filename);
            }
        }

        public static string LoadXaml(string filePath)
        {
            using (PeldevioZipFile peldevioZipFileFolder = new PeldevioZipFile(filePath))
                return peldevioZipFileFolder.GetStringFromFile("Configuration.xaml");
        }

        /// <summary>
        /// The PNG entry is preferred and the BMP entry is the fallback. If the archive holds
        /// neither, the method returns null.
        /// </summary>
        public static BitmapSource LoadThumbnail(string filePath)
        {
            BitmapSource bitmapSource = null;
            using (PeldevioZipFile peldevioZipFileFolder = new PeldevioZipFile(filePath))
            {
                IZipEntry file = peldevioZipFileFolder.GetFile("Thumbnail.png") ?? peldevioZipFileFolder.GetFile("Thumbnail.bmp");
                if (file != null)
                {
                    using (MemoryStream destination = new MemoryStream())
                    {
                        using (Stream stream = file.GetStream())
                            stream.CopyTo(destination);
                        // OnLoad caching decodes the whole image now, before the memory stream is
                        // disposed.
                        bitmapSource = BitmapHelper.CreateBitmapSourceFromStream(destination, BitmapCacheOption.OnLoad);
                        // Freezing lets the bitmap be used on other threads, such as the UI thread
                        // after LoadThumbnailAsync finishes on a worker task.
                        bitmapSource.Freeze();
                    }
                }
            }
            return bitmapSource;
        }

        public Task<AdditionalFileInfoList> LoadImageInfosAsync()
        {
            return Task<AdditionalFileInfoList>.Factory.StartNew(new Func<AdditionalFileInfoList>(this.LoadImageInfos));
        }

        private AdditionalFileInfoList LoadImageInfos()
        {
            using (PeldevioZipFile peldevioZipFileFolder = new PeldevioZipFile(FullFileName))
            {
                // Every archive entry whose extension is a supported symbol extension is kept, and
                // Configuration.xaml is left out. For example, an entry named valve.png is kept
                // only if SymbolConstants accepts ".png".
                IEnumerable<IZipEntry> files = ((PeldevioZipFileFolder)peldevioZipFileFolder).GetFiles();
                return new AdditionalFileInfoList(
                    files
                        .Where(entry => SymbolConstants.IsSymbolExtensionSupported(Path.GetExtension(entry.Name)) &&
                                        entry.Name != "Configuration.xaml")
                        .Select(entry => new ZippedSymbolAdditionalFileInfo(FullFileName, Path.GetFileName(entry.Name)))
                        .Cast<IAdditionalFileInfo>());
            }
        }

        static ScreenObjectComponent()
        {
            m_Utf8Encoding = new UTF8Encoding(false, true);
        }
    }
}
