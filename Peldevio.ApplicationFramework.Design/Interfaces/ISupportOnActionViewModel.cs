namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Tells whether this view model supports a dialog launcher.
    /// </summary>
    public interface ISupportOnActionViewModel
    {
        bool SupportsDialogLauncher { get; }
    }
}
