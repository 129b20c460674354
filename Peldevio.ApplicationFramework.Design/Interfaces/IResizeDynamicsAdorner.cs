namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Adds a settable width and height to a dynamics adorner.
    /// </summary>
    public interface IResizeDynamicsAdorner : IDynamicsAdorner
    {
        double DynamicsWidth { get; set; }
        double DynamicsHeight { get; set; }
    }
}
