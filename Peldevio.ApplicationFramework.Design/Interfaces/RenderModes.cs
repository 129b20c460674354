namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum RenderModes
    {
    }
}
