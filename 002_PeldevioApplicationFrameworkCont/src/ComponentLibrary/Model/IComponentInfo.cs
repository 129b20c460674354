using System.Threading.Tasks;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
  /// <summary>
  /// One entry of the component library, kept as a file on disk.
  /// </summary>
  public interface IComponentInfo
  {
    #region Public Properties

    string DisplayName { get; }
    string FullFileName { get; }

    #endregion
    
    #region Public Methods

    /// <summary>
    /// Loads the thumbnail asynchronously so that lists can be built without waiting for images.
    /// </summary>
    Task<ImageSource> LoadThumbnailAsync();
    void CopyToClipboard();
    object CreateDataObject();

    #endregion
  }
}
