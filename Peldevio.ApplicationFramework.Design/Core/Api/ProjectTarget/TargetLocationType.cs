using Core.Api.Service;

namespace Core.Api.ProjectTarget
{
    /// <summary>Where a target runs, by the platform that stands for it: Local is the PC the designer runs on.</summary>
    public static class TargetLocationType
    {
        public const TargetPlatform Local = TargetPlatform.Windows;
    }
}
