namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>A range of values shown with a picture.</summary>
    public class SymbolInterval : Interval<MultiSymbolItem>
    {
    }
}
