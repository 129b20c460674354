namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>A range of values shown with a text.</summary>
    public class StringInterval : Interval<string>
    {
    }
}
