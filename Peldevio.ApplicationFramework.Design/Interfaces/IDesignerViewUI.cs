using System.Windows.Media.Imaging;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerViewUI
    {
        /// <summary>
        /// A WPF bitmap, though IDesignerViewControl exposes a Windows Forms parent.
        /// </summary>
        BitmapSource DesignerBitmap { get; set; }
        bool SupportsSettings { get; }
        bool InitNewDesigner();
        void Activate();
        void Deactivate();
        void Close();
    }
}
