namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenEditorCommands
    {
    }
}
