namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>Where the dynamics editors place a new value interval: the first at 0 (an empty range), each next one
    /// this far after the previous one's end.</summary>
    public static class GlobalConstants
    {
        public const double IntervalDefaultStart = 0;
        public const double IntervalDefaultPad = 1;
    }
}
