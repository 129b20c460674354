namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>What a clock shows of the current time, in the current culture's patterns.</summary>
    public enum DateTimeDisplayFormat
    {
        ShortTime,
        LongTime,
        ShortDate,
        LongDate,

        // No format chosen: the clock's own default.
        None = LongTime,
    }
}
