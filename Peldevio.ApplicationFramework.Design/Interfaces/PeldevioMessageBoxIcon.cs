namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioMessageBoxIcon
    {
        None,
        Error,
        Hand,
        Stop,
        Question,
        Warning,
        Information,
        AsteriskIDE
    }
}
