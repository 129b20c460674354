namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum ShadowAngle
    {
    }
}
