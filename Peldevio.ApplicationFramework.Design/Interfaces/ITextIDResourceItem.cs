namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITextIDResourceItem
    {
    }
}
