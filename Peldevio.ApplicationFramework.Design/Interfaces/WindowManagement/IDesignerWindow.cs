namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public interface IDesignerWindow
    {
        /// <summary>
        /// Typed as object, so callers cast it to the view type they expect.
        /// </summary>
        object DesignerView { get; }
    }
}
