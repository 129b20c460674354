using System.Windows.Media.Imaging;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A screen carried as data: its XAML, thumbnail, source screen and extra files.
    /// </summary>
    public interface IScreenDataObject
    {
        string Name { get; }
        string Xaml { get; }
        string OriginatingScreenName { get; }
        BitmapSource Thumbnail { get; }
        AdditionalFileInfoList AdditionalFiles { get; }
    }
}
