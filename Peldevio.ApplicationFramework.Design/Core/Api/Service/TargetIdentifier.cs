namespace Core.Api.Service
{
    /// <summary>Names of targets as the designer groups them.</summary>
    public static class TargetIdentifier
    {
        public const TargetPlatform CeDevice = TargetPlatform.WindowsCE;
    }
}
