namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenDesignerProjectItem
    {
    }
}
