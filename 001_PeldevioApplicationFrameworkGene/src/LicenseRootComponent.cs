namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>The project's licence object, created at start-up (Globals.LicenseRootComponent). Nothing in the program asks it anything.</summary>
    public class LicenseRootComponent
    {
    }
}
