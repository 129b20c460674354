namespace Core.Api.ProjectTarget
{
    /// <summary>
    /// The current target and, separately, its build information.
    /// </summary>
    public interface ITargetService
    {
        ITarget CurrentTarget { get; }

        ITargetInfo CurrentTargetInfo { get; }
    }
}
