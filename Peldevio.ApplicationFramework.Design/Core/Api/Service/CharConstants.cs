namespace Core.Api.Service
{
    public static class CharConstants
    {
        /// <summary>
        /// A const char, usable in switch cases and in split calls.
        /// </summary>
        public const char period = '.';
    }
}
