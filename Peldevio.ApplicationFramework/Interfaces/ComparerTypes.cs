namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// How an alarm item compares its value with its trigger value.
    /// </summary>
    public enum ComparerTypes
    {
        Equals,
        NotEquals
    }
}
