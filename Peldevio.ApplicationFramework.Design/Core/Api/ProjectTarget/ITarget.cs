using Core.Api.Platform;
using Core.Api.Service;

namespace Core.Api.ProjectTarget
{
    public interface ITarget
    {
        /// <summary>
        /// The id is a TargetPlatform, the same numbers TargetIds names.
        /// </summary>
        TargetPlatform Id { get; }

        TargetPlatformVersion PlatformVersion { get; }
    }
}
