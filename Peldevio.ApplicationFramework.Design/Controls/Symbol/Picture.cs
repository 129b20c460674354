namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>The design-time picture: one symbol; its original size is the size of its image.</summary>
    public class Picture : SymbolBase
    {
        public double OriginalWidth
        {
            get { return SymbolWidth; }
        }

        public double OriginalHeight
        {
            get { return SymbolHeight; }
        }
    }
}
