namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Error is the zero value, so it is the default.
    /// </summary>
    public enum PeldevioMessageBoxIcon
    {
        Error,
        Hand,
        Stop,
        Question,
        Warning,
        Information,
        AsteriskIDE
    }
}
