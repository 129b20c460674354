namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The value axis range as a minimum and a maximum.
    /// </summary>
    public interface ITrendViewerCanvas
    {
        double ValueScaleMinimum { get; set; }
        double ValueScaleMaximum { get; set; }
    }
}
