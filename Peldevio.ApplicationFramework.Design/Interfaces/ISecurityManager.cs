namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Chooses, through VisibilityModes, how objects behave when access is denied.
    /// </summary>
    public interface ISecurityManager
    {
        VisibilityModes VisibilityOnAccessDenied { get; set; }
    }
}
