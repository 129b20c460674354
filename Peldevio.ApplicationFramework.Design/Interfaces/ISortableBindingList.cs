namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISortableBindingList
    {
    }
}
