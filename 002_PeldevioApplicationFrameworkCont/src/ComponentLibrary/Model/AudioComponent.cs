/*
 * Represents one audio file in the component library by its path and a display name, returns the
 * same shared audio icon as every instance's thumbnail, and packages the path as a file-drop data
 * object used for both clipboard copies and drags.
 */
using Peldevio.ApplicationFramework.Common.Utilities;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System;
using System.IO;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    public class AudioComponent : IComponentInfo
    {
        private static readonly BitmapImage _audioImage;
        private readonly string _displayName;
        private readonly string _fullFileName;

        static AudioComponent( )
        {
            _audioImage = new BitmapImage( new Uri( @"Libraries/Audio.png", UriKind.Relative ) );
            // Freezing makes the shared bitmap read-only, so all instances can hand it out across
            // threads.
            _audioImage.Freeze( );
        }

        public AudioComponent( string fullFileName )
        {
            _fullFileName = fullFileName;
            _displayName = Path.GetFileNameWithoutExtension( FullFileName );
        }

        public string DisplayName => _displayName;

        public string FullFileName => _fullFileName;

        public Task<ImageSource> LoadThumbnailAsync( )
        {
            var tcs = new TaskCompletionSource<ImageSource>( );
            // The task is already complete when returned, so awaiting it never waits.
            tcs.SetResult( _audioImage );
            return tcs.Task;
        }

        public void CopyToClipboard( )
        {
            PeldevioClipboard.SetDataObject( (IDataObject)CreateDataObject( ) );
        }

        public object CreateDataObject( )
        {
            var componentDrag = new DataObject( );
            // FileDrop takes an array of paths; this one holds just the single file.
            componentDrag.SetData( DataFormats.FileDrop, new[ ] { FullFileName } );
            return componentDrag;
        }
    }
}
