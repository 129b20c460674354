namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGroupItemCollapsible
    {
        /// <summary>
        /// Settable visibility; no change event is declared here.
        /// </summary>
        bool IsVisible { get; set; }
    }
}
