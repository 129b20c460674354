/*
 * Provides a fixed IComponentInfo whose thumbnail is an embedded bitmap. FullFileName is never
 * assigned and stays null, and the clipboard and data-object members throw.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.SampleData
{
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;

	public class ComponentInfoSample : IComponentInfo
	{
		#region properties
		public string DisplayName { get; set; }

        public string FullFileName { get; private set; }
        #endregion

        #region methods
        public Task<System.Windows.Media.ImageSource> LoadThumbnailAsync()
        {
            // The task is already completed when it is returned, so awaiting it does not wait.
            var result = new TaskCompletionSource<System.Windows.Media.ImageSource>();
            // The relative pack-style URI points at a bitmap resource inside the ComponentLibrary
            // assembly.
            result.SetResult(new BitmapImage(new Uri("/Peldevio.ApplicationFramework.Controls.ComponentLibrary;component/Resources/WINCE.bmp", UriKind.Relative)));
            return result.Task;
        }

        public void CopyToClipboard()
        {
            throw new NotImplementedException();
        }

        public object CreateDataObject()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
