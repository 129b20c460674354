namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenRootDesigner
    {
    }
}
