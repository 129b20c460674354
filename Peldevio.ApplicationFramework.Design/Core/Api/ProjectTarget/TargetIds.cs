namespace Core.Api.ProjectTarget
{
    /// <summary>
    /// Target kinds by their id, the number of the <see cref="Core.Api.Service.TargetPlatform"/> they stand for:
    /// System is the target of no particular platform, PC a Windows PC.
    /// </summary>
    public enum TargetIds
    {
        System = (int)Core.Api.Service.TargetPlatform.Unknown,
        PC = (int)Core.Api.Service.TargetPlatform.Windows,
    }
}
