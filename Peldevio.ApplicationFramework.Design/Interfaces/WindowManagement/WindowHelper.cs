namespace Peldevio.ApplicationFramework.Interfaces.WindowManagement
{
    public class WindowHelper
    {
    }
}
