namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Visible is the only member and the default value, 0.
    /// </summary>
    public enum VisibilityModes
    {
        Visible
    }
}
