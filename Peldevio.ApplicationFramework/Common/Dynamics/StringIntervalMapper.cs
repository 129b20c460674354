namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Maps a value to a text (a label's text, a combo box's items).</summary>
    public class StringIntervalMapper : IntervalMapper<string, StringInterval, StringIntervalList>
    {
    }
}
