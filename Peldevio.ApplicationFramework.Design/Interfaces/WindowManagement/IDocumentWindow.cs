namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public interface IDocumentWindow
    {
        /// <summary>
        /// True when the pane the window currently shows is a screen designer.
        /// </summary>
        bool IsCurrentPaneScreenDesigner { get; }
    }
}
