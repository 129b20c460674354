namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioMessageBoxButtons
    {
        OK,
        OKCancel,
        YesNo,
        /// <summary>
        /// Ok shares OK's value, and OK is the zero default.
        /// </summary>
        Ok = OK
    }
}
