namespace Peldevio.ApplicationFramework.Interfaces
{
    public class ScreenResolutions
    {
    }
}
