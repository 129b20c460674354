namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>The project's serial communication script object, created at start-up (Globals.SerialComScript); the program calls nothing on it.</summary>
    public class SerialComScript
    {
    }
}
