namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioDialogResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No,
        Ok = OK
    }
}
