namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioDialogResult
    {
        None,
        OK,
        Yes,
        No,
        /// <summary>
        /// Ok shares OK's value, so the two names compare equal.
        /// </summary>
        Ok = OK
    }
}
