namespace Peldevio.ApplicationFramework.Interfaces
{
    public class ScreenRotation
    {
    }
}
