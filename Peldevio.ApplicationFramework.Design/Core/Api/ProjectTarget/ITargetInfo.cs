namespace Core.Api.ProjectTarget
{
    /// <summary>The project's build target: its terminal and the folders the build writes to.</summary>
    public interface ITargetInfo
    {
        object TerminalDescription { get; }

        string ProjectPath { get; }

        string GeneratedPath { get; }

        string BuildFilesPath { get; }
    }
}
