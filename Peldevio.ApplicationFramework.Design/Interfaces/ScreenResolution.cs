namespace Peldevio.ApplicationFramework.Interfaces
{
    public class ScreenResolution
    {
    }
}
