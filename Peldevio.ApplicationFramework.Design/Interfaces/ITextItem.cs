namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITextItem
    {
    }
}
