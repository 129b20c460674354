namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Gives an object's parent untyped, so callers cast it themselves.
    /// </summary>
    public interface IParentContainer
    {
        object Parent { get; }
    }
}
