using System.Reflection;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A type known by its full name and assembly, not as System.Type.
    /// </summary>
    public interface IRemoteType
    {
        string FullName { get; }
        Assembly Assembly { get; }
    }
}
