namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITextIDDesignerResourceItem
    {
    }
}
