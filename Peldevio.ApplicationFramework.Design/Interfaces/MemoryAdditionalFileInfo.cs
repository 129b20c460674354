using System.IO;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class MemoryAdditionalFileInfo : IAdditionalFileInfo
    {
        /// <summary>A file that travels with a screen object, held in memory.</summary>
        private readonly byte[] m_Content;

        public MemoryAdditionalFileInfo(string filename, byte[] content)
        {
            Filename = filename;
            m_Content = content;
        }

        public string Filename { get; }

        public Stream CreateStream()
        {
            return new MemoryStream(m_Content, false);
        }
    }
}
