namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>The project's image collection object, created at start-up by name; the program reads nothing from it.</summary>
    public class ProjectImages
    {
    }
}
