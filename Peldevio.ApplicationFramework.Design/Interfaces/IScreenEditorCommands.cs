namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Grouping and stacking-order commands of the screen editor.
    /// </summary>
    public interface IScreenEditorCommands
    {
        void Group();
        void Ungroup();
        void BringForward();
        void SendBackward();
    }
}
