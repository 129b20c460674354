namespace Peldevio.ApplicationFramework.Common.Utilities.Assertion
{
    public static class TextIDReservedSymbol
    {
        /// <summary>Marks a text as the program's own (a name in a message), not a text to be given a text ID.</summary>
        public const char RESERVED_CHARACTER = '\u00A7';
    }
}
