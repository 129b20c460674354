namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public interface IToolWindow
    {
    }
}
