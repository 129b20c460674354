namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILogItem
    {
        string Name { get; }
        /// <summary>
        /// FullName is separate from Name; nothing here defines how they relate.
        /// </summary>
        string FullName { get; }
    }
}
