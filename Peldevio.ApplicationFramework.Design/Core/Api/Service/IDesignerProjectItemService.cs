using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>A designer's service naming the project item it edits.</summary>
    public interface IDesignerProjectItemService
    {
        IProjectItem Instance { get; }
    }
}
