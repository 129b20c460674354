namespace Peldevio.ApplicationFramework.Controls.WindowsControls
{
    /// <summary>The design-time progress bar (shows a numeric value as a filled bar).</summary>
    public class ProgressBar : System.Windows.Controls.ProgressBar
    {
    }
}
