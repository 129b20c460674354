namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>The group of terminals the project's settings apply to.</summary>
    public enum TerminalGroup
    {
        Project,
    }
}
