namespace Core.Api.Service
{
    /// <summary>The kind of panel or PC a project is built for.</summary>
    public enum TargetPlatform
    {
        Unknown,
        Windows,
        WindowsCE,
        CEX64,
        Evolution,
        NEOPC
    }
}
