namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGroupItem
    {
        string Name { get; set; }
        /// <summary>
        /// Group is a plain string; each item names its own group.
        /// </summary>
        string Group { get; set; }
    }
}
