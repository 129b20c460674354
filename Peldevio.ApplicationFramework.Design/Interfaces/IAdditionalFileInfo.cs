using System.IO;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAdditionalFileInfo
    {
        string Filename { get; }
        /// <summary>
        /// Returns a Stream, which is IDisposable; a caller that creates it should dispose it.
        /// </summary>
        Stream CreateStream();
    }
}
