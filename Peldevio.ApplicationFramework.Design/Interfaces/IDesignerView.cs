namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerView
    {
        /// <summary>
        /// Settable, so the designer can be attached after the view is created.
        /// </summary>
        IDesignerBase Designer { get; set; }
    }
}
