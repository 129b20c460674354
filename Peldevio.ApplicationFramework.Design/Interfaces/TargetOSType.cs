namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Members take implicit values from 0 and are stored as numbers, so their order must not
    /// change.
    /// </summary>
    public enum TargetOSType
    {
        WindowsCe
    }
}
