namespace System
{
    public static class Int32Extensions
    {
        /// <summary>The value limited to the range from minimum to maximum (so it equals the value only when inside it).</summary>
        public static int Between(this int value, int minimum, int maximum)
        {
            return Math.Min(Math.Max(value, minimum), maximum);
        }
    }
}
