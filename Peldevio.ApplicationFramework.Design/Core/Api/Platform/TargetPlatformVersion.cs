namespace Core.Api.Platform
{
    /// <summary>The operating system version of a target.</summary>
    public enum TargetPlatformVersion
    {
        Unknown,
        CE8
    }
}
