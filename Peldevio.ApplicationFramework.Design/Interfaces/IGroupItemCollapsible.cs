namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGroupItemCollapsible
    {
    }
}
