namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>Marks a symbol control that shows an animated picture.</summary>
    public interface IAnimatedSymbol
    {
    }
}
