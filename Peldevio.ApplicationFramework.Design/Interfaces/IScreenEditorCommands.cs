namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenEditorCommands
    {
        void BringForward();
        void SendBackward();
    }
}
