namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITextAlignmentItem
    {
    }
}
