using System.Collections;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Writes a list of objects to a single string.
    /// </summary>
    public interface IObjectSerializer
    {
        string SerializeToString(IList objects);
    }
}
