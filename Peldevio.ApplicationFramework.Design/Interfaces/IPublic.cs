namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A settable flag marking an item as public or not.
    /// </summary>
    public interface IPublic
    {
        bool IsPublic { get; set; }
    }
}
