// A stand-in for the SharpVectors SVG library, not the real thing: only the reader that 002 calls.
// It renders no SVG: Read reports that, and 002 logs the failed import.
using System;
using System.Windows.Media;

namespace SharpVectors.Renderers.Wpf
{
    public class WpfDrawingSettings
    {
        public bool IncludeRuntime { get; set; }
        public bool TextAsGeometry { get; set; }
    }
}

namespace SharpVectors.Converters
{
    using SharpVectors.Renderers.Wpf;

    public class FileSvgReader : IDisposable
    {
        public FileSvgReader(WpfDrawingSettings settings, bool isEmbedded) { }
        public DrawingGroup Read(string svgFileName)
        {
            throw new NotSupportedException("SVG rendering is not part of the SharpVectors stand-in: " + svgFileName);
        }
        public void Dispose() { }
    }
}
