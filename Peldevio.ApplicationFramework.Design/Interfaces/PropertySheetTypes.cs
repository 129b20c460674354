namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Const strings are copied into callers at compile time, so rebuild them after a change.
    /// </summary>
    public static class PropertySheetTypes
    {
        public const string Effects = "Effects";
    }
}
