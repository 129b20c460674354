namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IParentUndoUnit
    {
    }
}
