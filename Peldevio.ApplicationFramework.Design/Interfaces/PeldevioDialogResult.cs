namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioDialogResult
    {
    }
}
