namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The result is untyped; callers cast it to the object or list they expect.
    /// </summary>
    public interface IObjectDeserializer
    {
        object DeseralizeString(string text);
    }
}
