namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>The project's configuration object, created at start-up (Globals.ProjectConfiguration); the program reads nothing from it.</summary>
    public class ProjectConfiguration
    {
    }
}
