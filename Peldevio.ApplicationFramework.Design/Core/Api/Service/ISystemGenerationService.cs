using System.Reflection;

namespace Core.Api.Service
{
    /// <summary>Tells which functions the panel generation of the project doesn't offer ("gaps").</summary>
    public interface ISystemGenerationService
    {
        bool IsSystemHidingGaps();

        bool IsSubjectConsideredGap(PropertyInfo subject);
    }
}
