namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A framed panel (its background and border) that holds a value.</summary>
    public class SymbolViewboxCF : TextRenderableControlCF
    {
    }
}
