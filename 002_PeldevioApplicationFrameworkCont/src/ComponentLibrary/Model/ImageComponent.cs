using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
   /// <summary>
   /// Represents a standard image file component.
   /// </summary>
   public class ImageComponent : IComponentInfo
   {
      private readonly string _displayName;
      private readonly string _fullFileName;

      /// <summary>
      /// Ctor
      /// </summary>
      /// <param name="fullFileName">the full name of the file</param>
      public ImageComponent(string fullFileName)
      {
         _fullFileName = fullFileName;
         // The display name is the file name without its extension.
         _displayName = Path.GetFileNameWithoutExtension(FullFileName);
      }

      /// <summary>
      /// Gets the display name of the IComponentInfo object.
      /// </summary>
      public string DisplayName { get { return _displayName; } }

      /// <summary>
      /// Gets the File name of the IComponentInfo object.
      /// </summary>
      public string FullFileName { get { return _fullFileName; } }

      /// <summary>
      /// Returns the thumbnail image of the IComponentInfo object.
      /// </summary>
      public Task<ImageSource> LoadThumbnailAsync()
      {
         return Task.Factory.StartNew<ImageSource>(() =>
         {
            // OnLoad reads the whole file up front, so the file is not kept open. Only the first
            // frame is used.
            var bitmapFrame = BitmapDecoder.Create(new Uri(FullFileName), BitmapCreateOptions.None, BitmapCacheOption.OnLoad).Frames[0];
            // The frame is created on a worker thread, and freezing it lets the UI thread use it.
            bitmapFrame.Freeze();

            return bitmapFrame;
         });
      }

      public void CopyToClipboard()
      {
         // The clipboard receives the file path as a file drop, not the image pixels.
         PeldevioClipboard.SetDataObject((IDataObject)CreateDataObject());
      }

      public object CreateDataObject()
      {
         return new DataObject(DataFormats.FileDrop, new[] { FullFileName });
      }
   }
}
