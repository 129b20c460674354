using System.Drawing.Design;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Looks up types by full name and assembly path, returning IRemoteType rather than
    /// System.Type.
    /// </summary>
    public interface IReflectionOnlyService
    {
        IRemoteType GetType(string typeFullName, string assemblyLocation);
        IRemoteType GetType(ToolboxItem toolboxItem);
        bool IsControlType(string typeFullName, string assemblyLocation);
        bool IsControlTypeSupported(IRemoteType type);
    }
}
