using System.IO;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class SymbolAdditionalFileInfo : IAdditionalFileInfo
    {
        /// <summary>A symbol file on disk that travels with a screen object; Filename is its name without the folder.</summary>
        private readonly string m_Path;

        public SymbolAdditionalFileInfo(string path)
        {
            m_Path = path;
        }

        public string Filename => Path.GetFileName(m_Path);

        public Stream CreateStream()
        {
            return File.OpenRead(m_Path);
        }
    }
}
